namespace Main
{
    internal class Wogf
    {
        /// <summary>
        /// Cache for Ixfeu.Q. It is null until that property is first read.
        /// </summary>
        internal static string Gi { get; set; }
    }
}
