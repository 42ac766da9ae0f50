namespace Main
{
    /// <summary>
    /// Qsxl
    /// </summary>
    internal class Qsxl
    {
        /// <summary>
        /// Null until Qczxz.Q first reads it; setting it overrides that getter.
        /// </summary>
        internal static string N { get; set; }
    }
}
