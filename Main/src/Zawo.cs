namespace Main
{
    /// <summary>
    /// Zawo
    /// </summary>
    internal class Zawo
    {
        /// <summary>
        /// A fresh single-element array on each call, so changes never leak back.
        /// </summary>
        internal int[] M()
        {
            return new[] { 5664 };
        }
    }
}
