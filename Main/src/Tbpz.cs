namespace Main
{
    internal class Tbpz
    {
        /// <summary>
        /// Cache for Drd.M. It is null until the list is parsed.
        /// </summary>
        internal static int[] Nu { get; set; }
    }
}
