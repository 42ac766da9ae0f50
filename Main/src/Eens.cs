namespace Main
{
    internal class Eens
    {
        /// <summary>
        /// Cache for Tossb.Xq. It is null until that list is parsed.
        /// </summary>
        internal static int[] E { get; set; }
    }
}
