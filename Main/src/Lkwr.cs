namespace Main
{
    internal class Lkwr
    {
        /// <summary>
        /// Cache for Pzxa.I. It is null until the list is parsed.
        /// </summary>
        internal static int[] S { get; set; }
    }
}
