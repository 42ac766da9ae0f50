namespace Main
{
    internal class Ixno
    {
        /// <summary>
        /// Cache for Tne.V2. It is null until that getter first decodes.
        /// </summary>
        internal static string O { get; set; }
    }
}
