namespace Main
{
    internal class Csyr
    {
        /// <summary>
        /// Cache for Lmm.X5. It is null until that property is first read.
        /// </summary>
        internal static string U { get; set; }
    }
}
