namespace Main
{
    /// <summary>
    /// Rxby
    /// </summary>
    internal class Rxby
    {
        /// <summary>
        /// Null until Gqma.E first reads it; setting it overrides that getter.
        /// </summary>
        internal static string X3 { get; set; }
    }
}
