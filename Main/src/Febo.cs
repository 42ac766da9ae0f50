namespace Main
{
    internal class Febo
    {
        /// <summary>
        /// Source table for Hfmh.Ya. Each call returns a new array.
        /// </summary>
        internal int[] Oi() => new int[6]
          {
            1253753,
            860985,
            2587,
            2893,
            883765,
            687347
          };
    }
}
