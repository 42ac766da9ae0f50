namespace Main
{
    internal class Mdwd
    {
        /// <summary>
        /// Single-entry source table for Gehi.L. Each call builds a fresh array.
        /// </summary>
        internal int[] Du() => new int[1] { 4299 };
    }
}
