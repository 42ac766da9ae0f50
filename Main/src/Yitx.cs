namespace Main
{
    internal class Yitx
    {
        /// <summary>
        /// Cache for Ckxd.Hn. It is null until that property is first read.
        /// </summary>
        internal static string N { get; set; }
    }
}
