namespace Main
{
    internal class Dzrw
    {
        /// <summary>
        /// Cache for Hfmh.Ya. It is null until that getter first decodes.
        /// </summary>
        internal static string Qf { get; set; }
    }
}
