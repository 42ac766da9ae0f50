namespace Main
{
    internal class Izsz
    {
        /// <summary>
        /// Source for Ieiv.O6. Its decoded text must be integers separated by dots.
        /// </summary>
        internal int[] Yi() => new int[5]
          {
            1823,
            1699,
            1482,
            1699,
            1699
          };
    }
}
