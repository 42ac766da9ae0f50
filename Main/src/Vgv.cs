namespace Main
{
    /// <summary>
    /// Vgv
    /// </summary>
    internal class Vgv
    {
        /// <summary>
        /// Null until Cpsp.B first reads it; setting it overrides that getter.
        /// </summary>
        internal static string J { get; set; }
    }
}
