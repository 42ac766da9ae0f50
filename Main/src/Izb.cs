namespace Main
{
    /// <summary>
    /// Izb
    /// </summary>
    internal class Izb
    {
        /// <summary>
        /// Null until Ncbz.L first reads it; setting it overrides that getter.
        /// </summary>
        internal static string V { get; set; }
    }
}
