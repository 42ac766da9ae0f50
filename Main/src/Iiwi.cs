namespace Main
{
    internal class Iiwi
    {
        /// <summary>
        /// Source for Wzmx.Wp. Its decoded text must be integers separated by dots.
        /// </summary>
        internal int[] Dr() => new int[5]
          {
            4698,
            5070,
            4326,
            5349,
            5163
          };
    }
}
