namespace Main
{
    internal class Vsza
    {
        /// <summary>
        /// Cache for Ivgil.Ad. It is null until that getter parses its list.
        /// </summary>
        internal static int[] L6 { get; set; }
    }
}
