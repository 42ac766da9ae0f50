namespace Main
{
    internal class Cvqbs
    {
        /// <summary>
        /// Cache for Hoq.Y8. It holds the same array that callers receive.
        /// </summary>
        internal static int[] H6 { get; set; }
    }
}
