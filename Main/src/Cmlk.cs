namespace Main
{
    internal class Cmlk
    {
        /// <summary>
        /// Cache for Mjwh.Z. It is null until that property is first read.
        /// </summary>
        internal static string V3 { get; set; }
    }
}
