namespace Main
{
    /// <summary>
    /// Mbsjx
    /// </summary>
    internal class Mbsjx
    {
        /// <summary>
        /// A fresh array on each call, so changes never leak back.
        /// </summary>
        internal int[] W5()
        {
            return new[] { 2058, 2290, 3044, 3595, 2377, 2899, 3015 };
        }
    }
}
