namespace Main
{
    internal class Uswd
    {
        /// <summary>
        /// Cache for Frkg.G. It is null until that property is first read.
        /// </summary>
        internal static string Hy { get; set; }
    }
}
