namespace Main
{
    /// <summary>
    /// Kjn
    /// </summary>
    internal class Kjn
    {
        /// <summary>
        /// Null until Cfru.Nx first reads it; setting it overrides that getter.
        /// </summary>
        internal static string T7 { get; set; }
    }
}
