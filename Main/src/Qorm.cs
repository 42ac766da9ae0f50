namespace Main
{
    internal class Qorm
    {
        /// <summary>
        /// Source for Ivgil.Ad. The text T returns must split on '.' into whole numbers.
        /// </summary>
        internal int[] P4() => new int[5]
          {
            1173,
            1068,
            1026,
            1194,
            1068
          };
    }
}
