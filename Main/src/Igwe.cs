namespace Main
{
    internal class Igwe
    {
        /// <summary>
        /// Cache for Afivj.L. It is null until that getter first decodes.
        /// </summary>
        internal static string T { get; set; }
    }
}
