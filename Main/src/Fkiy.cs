namespace Main
{
    internal class Fkiy
    {
        /// <summary>
        /// Cache for Mlkmj.D3. It is one static value shared by every caller in the process.
        /// </summary>
        internal static string N { get; set; }
    }
}
