namespace Main
{
    internal class Ioqd
    {
        /// <summary>
        /// Source for Drd.M. Its decoded text must split into whole numbers.
        /// </summary>
        internal int[] Ha() => new int[5]
          {
            3021,
            2709,
            2449,
            2917,
            3021
          };
    }
}
