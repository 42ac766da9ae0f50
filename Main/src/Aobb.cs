namespace Main
{
    internal class Aobb
    {
        /// <summary>
        /// Cache for Ldo.K. It is null until that getter first runs.
        /// </summary>
        internal static string Pt { get; set; }
    }
}
