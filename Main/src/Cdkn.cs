namespace Main
{
    /// <summary>
    /// Cdkn
    /// </summary>
    internal class Cdkn
    {
        /// <summary>
        /// Null until Fbpdd.D0 first reads it; setting it overrides that getter.
        /// </summary>
        internal static string N { get; set; }
    }
}
