namespace Main
{
    internal class Gpr
    {
        /// <summary>
        /// Cache for Aonq.P. It is null until the list is parsed.
        /// </summary>
        internal static int[] U { get; set; }
    }
}
