namespace Main
{
    internal class Stgs
    {
        /// <summary>
        /// Cache for Ygpw.K. It holds the array that the getter hands out.
        /// </summary>
        internal static int[] Ym { get; set; }
    }
}
