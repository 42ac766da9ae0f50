namespace Main
{
    /// <summary>
    /// Oeyr
    /// </summary>
    internal class Oeyr
    {
        /// <summary>
        /// Null until Dkjh.Cr first reads it; setting it overrides that getter.
        /// </summary>
        internal static string J { get; set; }
    }
}
