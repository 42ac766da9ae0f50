namespace Main
{
    internal class Agdf
    {
        /// <summary>
        /// Static string slot shared across the process. It is null until something assigns it.
        /// </summary>
        internal static string Zl { get; set; }
    }
}
