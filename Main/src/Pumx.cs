namespace Main
{
    /// <summary>
    /// Pumx
    /// </summary>
    internal class Pumx
    {
        /// <summary>
        /// Null until Yqrc.R first reads it; setting it overrides that getter.
        /// </summary>
        internal static string Fu { get; set; }
    }
}
