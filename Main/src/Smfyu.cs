namespace Main
{
    /// <summary>
    /// Smfyu
    /// </summary>
    internal class Smfyu
    {
        /// <summary>
        /// Null until Sauq.Lv first reads it; setting it overrides that getter.
        /// </summary>
        internal static string Ja { get; set; }
    }
}
