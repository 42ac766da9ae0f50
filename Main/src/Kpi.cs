namespace Main
{
    /// <summary>
    /// Kpi
    /// </summary>
    internal class Kpi
    {
        /// <summary>
        /// Null until Jcc.Mg first reads it; setting it overrides that getter.
        /// </summary>
        internal static string Sc { get; set; }
    }
}
