namespace Main
{
    /// <summary>
    /// Gklh
    /// </summary>
    internal class Gklh
    {
        /// <summary>
        /// Null until Quzf.Hy first reads it; setting it overrides that getter.
        /// </summary>
        internal static string I { get; set; }
    }
}
