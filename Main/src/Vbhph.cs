namespace Main
{
    /// <summary>
    /// Vbhph
    /// </summary>
    internal class Vbhph
    {
        /// <summary>
        /// Null until Dxnz.I first reads it; setting it overrides that getter.
        /// </summary>
        internal static string G { get; set; }
    }
}
