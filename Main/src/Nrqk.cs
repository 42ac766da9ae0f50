namespace Main
{
    internal class Nrqk
    {
        /// <summary>
        /// Cache for Qklo.B. It is null until that getter first decodes.
        /// </summary>
        internal static string Ss { get; set; }
    }
}
