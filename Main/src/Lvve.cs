namespace Main
{
    internal class Lvve
    {
        /// <summary>
        /// Cache for Xiep.Sa. It holds the array handed to callers.
        /// </summary>
        internal static int[] Im { get; set; }
    }
}
