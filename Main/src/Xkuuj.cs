namespace Main
{
    /// <summary>
    /// Xkuuj
    /// </summary>
    internal class Xkuuj
    {
        /// <summary>
        /// Null until Crmg.Ek first reads it; setting it overrides that getter.
        /// </summary>
        internal static string Tq { get; set; }
    }
}
