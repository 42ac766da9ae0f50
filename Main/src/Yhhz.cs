namespace Main
{
    internal class Yhhz
    {
        /// <summary>
        /// Cache for Fbpq.M. It is null until that getter first decodes.
        /// </summary>
        internal static string Fx { get; set; }
    }
}
