namespace Main
{
    internal class Wjcq
    {
        /// <summary>
        /// Cache for Berx.Td. It is null until that getter first decodes.
        /// </summary>
        internal static string S { get; set; }
    }
}
