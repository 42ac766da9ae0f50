namespace Main
{
    /// <summary>
    /// Atoq
    /// </summary>
    internal class Atoq
    {
        /// <summary>
        /// Null until Csgv.Tb first reads it; setting it overrides that getter.
        /// </summary>
        internal static string W { get; set; }
    }
}
