namespace Main
{
    internal class Tasz
    {
        /// <summary>
        /// Cache for Knwe.O. It holds the array handed to callers.
        /// </summary>
        internal static int[] B { get; set; }
    }
}
