namespace Main
{
    internal class Ligh
    {
        /// <summary>
        /// Source for Cjrk.Rk. Its decoded text must be integers separated by dots.
        /// </summary>
        internal int[] W() => new int[5]
          {
            3236,
            3677,
            2984,
            3299,
            3110
          };
    }
}
