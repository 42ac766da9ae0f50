namespace Main
{
    internal class Zqf
    {
        /// <summary>
        /// Source for Kslom.Qi. Its decoded text must split into whole numbers.
        /// </summary>
        internal int[] K3() => new int[4]
          {
            4051,
            3656,
            4130,
            4209
          };
    }
}
