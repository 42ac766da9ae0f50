namespace Main
{
    internal class Pkog
    {
        /// <summary>
        /// Cache for Umyi.Q. It is null until that property is first read.
        /// </summary>
        internal static string Y { get; set; }
    }
}
