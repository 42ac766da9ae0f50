namespace Main
{
    /// <summary>
    /// Bkwz
    /// </summary>
    internal class Bkwz
    {
        /// <summary>
        /// A fresh array on each call, so changes never leak back.
        /// </summary>
        internal int[] M5()
        {
            return new[] { 3992, 8192, 5417, 6167, 3767, 8867 };
        }
    }
}
