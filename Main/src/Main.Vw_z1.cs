namespace Main
{
    /// <summary>
    /// Kanqw
    /// </summary>
    internal class Kanqw
    {
        /// <summary>
        /// A fresh array on each call, so changes never leak back.
        /// </summary>
        internal int[] V()
        {
            return new[] { 1293, 1077, 2013, 2247 };
        }
    }
}
