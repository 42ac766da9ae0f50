namespace Main
{
    internal class Uxyj
    {
        /// <summary>
        /// Single-entry source table for Tne.V2. Each call builds a fresh array.
        /// </summary>
        internal int[] A() => new int[1] { 1197 };
    }
}
