namespace Main
{
    internal class Vtnz
    {
        /// <summary>
        /// Cache for Fuhc.U. It holds the array returned to callers.
        /// </summary>
        internal static int[] T8 { get; set; }
    }
}
