namespace Main
{
    internal class Knev
    {
        /// <summary>
        /// Cache for Fzyi.Oo. It holds the array that callers receive.
        /// </summary>
        internal static int[] A0 { get; set; }
    }
}
