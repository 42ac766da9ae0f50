namespace Main
{
    internal class Jqlq
    {
        /// <summary>
        /// Cache for Gehi.L. It is null until that property is first read.
        /// </summary>
        internal static string I { get; set; }
    }
}
