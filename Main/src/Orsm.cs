namespace Main
{
    internal class Orsm
    {
        /// <summary>
        /// Cache for Gjd.T. It is null until that getter first decodes.
        /// </summary>
        internal static string M { get; set; }
    }
}
