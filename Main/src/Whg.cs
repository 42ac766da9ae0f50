namespace Main
{
    internal class Whg
    {
        /// <summary>
        /// Source table for Xluy.I. Each call builds a new array.
        /// </summary>
        internal int[] Oh() => new int[3]
          {
            5077,
            6611,
            6257
          };
    }
}
