namespace Main
{
    internal class Wpzc
    {
        /// <summary>
        /// Source for Tossb.Xq. Its decoded text must split into whole numbers.
        /// </summary>
        internal int[] Te() => new int[5]
          {
            218,
            215,
            200,
            209,
            230
          };
    }
}
