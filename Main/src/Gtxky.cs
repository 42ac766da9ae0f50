namespace Main
{
    /// <summary>
    /// Gtxky
    /// </summary>
    internal class Gtxky
    {
        /// <summary>
        /// Null until Yunl.J first reads it; setting it overrides that getter.
        /// </summary>
        internal static string Is { get; set; }
    }
}
