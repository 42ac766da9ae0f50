namespace Main
{
    internal class Tdrcm
    {
        /// <summary>
        /// Cache for Mvg.Jw. It is null until that getter first decodes.
        /// </summary>
        internal static string H8 { get; set; }
    }
}
