namespace Main
{
    internal class Ihfnm
    {
        /// <summary>
        /// Cache for Hfwx.T. It is null until that property is first read.
        /// </summary>
        internal static string Sn { get; set; }
    }
}
