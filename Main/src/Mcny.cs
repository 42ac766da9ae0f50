namespace Main
{
    /// <summary>
    /// Mcny
    /// </summary>
    internal class Mcny
    {
        /// <summary>
        /// Null until Owm.Wl first reads it; setting it overrides that getter.
        /// </summary>
        internal static string Ys { get; set; }
    }
}
