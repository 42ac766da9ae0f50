namespace Main
{
    /// <summary>
    /// Eiwlq
    /// </summary>
    internal class Eiwlq
    {
        /// <summary>
        /// Null until Hjzz.S first reads it; setting it overrides that getter.
        /// </summary>
        internal static string Y4 { get; set; }
    }
}
