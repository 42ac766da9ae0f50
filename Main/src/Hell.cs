namespace Main
{
    internal class Hell
    {
        /// <summary>
        /// Cache for Cllf.P. It is null until that property is first read.
        /// </summary>
        internal static string Gh { get; set; }
    }
}
