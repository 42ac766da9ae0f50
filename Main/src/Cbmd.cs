namespace Main
{
    /// <summary>
    /// Cbmd
    /// </summary>
    internal class Cbmd
    {
        /// <summary>
        /// Null until Vpw.U8 first reads it; setting it overrides that getter.
        /// </summary>
        internal static string V { get; set; }
    }
}
