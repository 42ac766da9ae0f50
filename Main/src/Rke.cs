namespace Main
{
    internal class Rke
    {
        /// <summary>
        /// Single-entry source table for Vpf.J. Each call builds a fresh array.
        /// </summary>
        internal int[] R3() => new int[1] { 3274 };
    }
}
