namespace Main
{
    internal class Engqv
    {
        /// <summary>
        /// Source table for Ixfeu.Q. Each call allocates a new array.
        /// </summary>
        internal int[] P() => new int[2] { 2622, 1488 };
    }
}
