namespace Main
{
    internal class Vzmb
    {
        /// <summary>
        /// Source for Pzxa.I. Its decoded text must split into whole numbers.
        /// </summary>
        internal int[] M() => new int[5]
          {
            2035,
            1865,
            1661,
            2001,
            1831
          };
    }
}
