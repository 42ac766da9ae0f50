namespace Main
{
    /// <summary>
    /// Eizm
    /// </summary>
    internal class Eizm
    {
        /// <summary>
        /// Null until Svk.O first reads it; setting it overrides that getter.
        /// </summary>
        internal static string P { get; set; }
    }
}
