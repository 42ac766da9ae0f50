namespace Main
{
    internal class Wusx
    {
        /// <summary>
        /// Cache for Hzyk.Ox. It is null until that property is first read.
        /// </summary>
        internal static string I0 { get; set; }
    }
}
