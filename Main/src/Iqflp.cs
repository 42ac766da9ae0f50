namespace Main
{
    internal class Iqflp
    {
        /// <summary>
        /// Cache for Xluy.I. It is null until that getter first decodes.
        /// </summary>
        internal static string Gm { get; set; }
    }
}
