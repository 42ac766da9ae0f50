namespace Main
{
    internal class Ohuw
    {
        /// <summary>
        /// Cache for Kslom.Qi. It is null until the list is parsed.
        /// </summary>
        internal static int[] A { get; set; }
    }
}
