namespace Main
{
    internal class Hljgf
    {
        /// <summary>
        /// Single-entry source table for Cllf.P. Each call builds a fresh array.
        /// </summary>
        internal int[] Gx() => new int[1] { 7431 };
    }
}
