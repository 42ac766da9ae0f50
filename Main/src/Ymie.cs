namespace Main
{
    /// <summary>
    /// Ymie
    /// </summary>
    internal class Ymie
    {
        /// <summary>
        /// Null until Dhefq.Lp first reads it; setting it overrides that getter.
        /// </summary>
        internal static string C { get; set; }
    }
}
