namespace Main
{
    internal class Brqi
    {
        /// <summary>
        /// Source for Aonq.P. Its decoded text must be integers separated by dots.
        /// </summary>
        internal int[] Wq() => new int[5]
          {
            467,
            435,
            387,
            435,
            427
          };
    }
}
