namespace Main
{
    internal class Afzzq
    {
        /// <summary>
        /// Cache for Bosr.V. It holds the array handed to callers.
        /// </summary>
        internal static int[] W { get; set; }
    }
}
