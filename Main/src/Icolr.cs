namespace Main
{
    /// <summary>
    /// Icolr
    /// </summary>
    internal class Icolr
    {
        /// <summary>
        /// Null until Xvmg.U first reads it; setting it overrides that getter.
        /// </summary>
        internal static string Q { get; set; }
    }
}
