namespace Main
{
    internal class Slgg
    {
        /// <summary>
        /// Cache for Bgrt.U. It stays null until that getter first decodes it.
        /// </summary>
        internal static string Z { get; set; }
    }
}
