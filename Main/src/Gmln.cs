namespace Main
{
    internal class Gmln
    {
        /// <summary>
        /// Source table for Mjwh.Z. Each call builds a new array.
        /// </summary>
        internal int[] P() => new int[6]
          {
            965508,
            854357,
            1243611,
            1000645,
            838449,
            1012207
          };
    }
}
