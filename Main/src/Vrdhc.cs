namespace Main
{
    internal class Vrdhc
    {
        /// <summary>
        /// Cache for Jvcw.U. It holds the array that callers receive.
        /// </summary>
        internal static int[] T { get; set; }
    }
}
