namespace Main
{
    internal class Nxpe
    {
        /// <summary>
        /// Cache for Ptqn.N. It is null until that property is first read.
        /// </summary>
        internal static string Z { get; set; }
    }
}
