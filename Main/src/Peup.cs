namespace Main
{
    internal class Peup
    {
        /// <summary>
        /// Cache for Fbw.Q. It is null until that getter first decodes.
        /// </summary>
        internal static string Sr { get; set; }
    }
}
