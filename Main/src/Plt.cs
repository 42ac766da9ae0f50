namespace Main
{
    /// <summary>
    /// Plt
    /// </summary>
    internal class Plt
    {
        /// <summary>
        /// Null until Npssv.Y first reads it; setting it overrides that getter.
        /// </summary>
        internal static string M { get; set; }
    }
}
