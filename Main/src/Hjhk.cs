namespace Main
{
    internal class Hjhk
    {
        /// <summary>
        /// Cache for Pebzh.Ms. It is null until that getter first decodes.
        /// </summary>
        internal static string Y { get; set; }
    }
}
