namespace Main
{
    internal class Ctr
    {
        /// <summary>
        /// Cache for Ieiv.O6. It is null until that list is parsed.
        /// </summary>
        internal static int[] I4 { get; set; }
    }
}
