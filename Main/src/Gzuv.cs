namespace Main
{
    /// <summary>
    /// Gzuv
    /// </summary>
    internal class Gzuv
    {
        /// <summary>
        /// Null until Pfou.L first reads it; setting it overrides that getter.
        /// </summary>
        internal static string N { get; set; }
    }
}
