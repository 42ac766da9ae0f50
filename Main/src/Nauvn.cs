namespace Main
{
    /// <summary>
    /// Nauvn
    /// </summary>
    internal class Nauvn
    {
        /// <summary>
        /// A fresh array on each call, so changes never leak back.
        /// </summary>
        internal int[] Pe()
        {
            return new[] { 1828, 2003, 2633, 3438, 3158 };
        }
    }
}
