namespace Main
{
    /// <summary>
    /// Qtyn
    /// </summary>
    internal class Qtyn
    {
        /// <summary>
        /// Null until Ryb.Oq first reads it; setting it overrides that getter.
        /// </summary>
        internal static string T1 { get; set; }
    }
}
