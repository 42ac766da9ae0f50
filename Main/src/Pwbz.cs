namespace Main
{
    /// <summary>
    /// Pwbz
    /// </summary>
    internal class Pwbz
    {
        /// <summary>
        /// Null until Ejhe.R first reads it; setting it overrides that getter.
        /// </summary>
        internal static string M7 { get; set; }
    }
}
