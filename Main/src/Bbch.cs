namespace Main
{
    internal class Bbch
    {
        /// <summary>
        /// Single-entry source table for Pebzh.Ms. Each call builds a fresh array.
        /// </summary>
        internal int[] Y() => new int[1] { 3934 };
    }
}
