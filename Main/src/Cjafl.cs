namespace Main
{
    internal class Cjafl
    {
        /// <summary>
        /// Cache for Vpf.J. It is null until that getter first decodes.
        /// </summary>
        internal static string Z3 { get; set; }
    }
}
