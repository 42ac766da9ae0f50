namespace Main
{
    /// <summary>
    /// Yomi
    /// </summary>
    internal class Yomi
    {
        /// <summary>
        /// Null until Njdv.W first reads it; setting it overrides that getter.
        /// </summary>
        internal static string Fo { get; set; }
    }
}
