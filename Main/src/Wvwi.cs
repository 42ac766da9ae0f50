namespace Main
{
    /// <summary>
    /// Wvwi
    /// </summary>
    internal class Wvwi
    {
        /// <summary>
        /// Null until Een.Q first reads it; setting it overrides that getter.
        /// </summary>
        internal static string D { get; set; }
    }
}
