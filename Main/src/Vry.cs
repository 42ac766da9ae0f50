namespace Main
{
    internal class Vry
    {
        /// <summary>
        /// Cache for Cjrk.Rk. It is null until the list is parsed.
        /// </summary>
        internal static int[] K { get; set; }
    }
}
