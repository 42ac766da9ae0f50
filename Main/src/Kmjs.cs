namespace Main
{
    /// <summary>
    /// Kmjs
    /// </summary>
    internal class Kmjs
    {
        /// <summary>
        /// Null until Bdj.A first reads it; setting it overrides that getter.
        /// </summary>
        internal static string U { get; set; }
    }
}
