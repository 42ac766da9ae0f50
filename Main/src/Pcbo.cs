namespace Main
{
    internal class Pcbo
    {
        /// <summary>
        /// Single-entry source table for Fbw.Q. Each call builds a fresh array.
        /// </summary>
        internal int[] Vx() => new int[1] { 9792 };
    }
}
