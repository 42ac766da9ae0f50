namespace Main
{
    internal class Qjif
    {
        /// <summary>
        /// Source table for Ldo.K. Each call builds a new array.
        /// </summary>
        internal int[] Y() => new int[4]
          {
            1817608,
            2764948,
            2210008,
            2612848
          };
    }
}
