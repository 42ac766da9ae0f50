namespace Main
{
    internal class Cliyk
    {
        /// <summary>
        /// Single-entry source table for Afivj.L. Each call builds a fresh array.
        /// </summary>
        internal int[] A() => new int[1] { 6439 };
    }
}
