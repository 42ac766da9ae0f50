namespace Main
{
    internal class Ktfw
    {
        /// <summary>
        /// Cache for Wzmx.Wp. It is null until the list is parsed.
        /// </summary>
        internal static int[] Uh { get; set; }
    }
}
