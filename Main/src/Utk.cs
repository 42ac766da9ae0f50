namespace Main
{
    internal class Utk
    {
        /// <summary>
        /// Source table for Ptqn.N. Each call returns a fresh array.
        /// </summary>
        internal int[] A() => new int[14]
          {
            1931,
            2631,
            2481,
            2856,
            2781,
            2881,
            2781,
            2556,
            2906,
            806,
            1731,
            2506,
            2581,
            2531
          };
    }
}
