namespace Main
{
    internal class Okwct
    {
        /// <summary>
        /// Cache for Ftzw.Bs. It is null until that property is first read.
        /// </summary>
        internal static string Ev { get; set; }
    }
}
