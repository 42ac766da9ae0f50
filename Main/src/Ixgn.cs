namespace Main
{
    /// <summary>
    /// Ixgn
    /// </summary>
    internal class Ixgn
    {
        /// <summary>
        /// Null until Qrc.Ff first reads it; setting it overrides that getter.
        /// </summary>
        internal static string A { get; set; }
    }
}
