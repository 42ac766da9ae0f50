namespace Main
{
    /// <summary>
    /// Ovfc
    /// </summary>
    internal class Ovfc
    {
        /// <summary>
        /// Null until Qqbn.Zp first reads it; setting it overrides that getter.
        /// </summary>
        internal static string Wc { get; set; }
    }
}
