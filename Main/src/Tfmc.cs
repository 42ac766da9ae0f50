namespace Main
{
    internal class Tfmc
    {
        /// <summary>
        /// Single-entry source table for Frkg.G. Each call builds a fresh array.
        /// </summary>
        internal int[] L() => new int[1] { 7382 };
    }
}
