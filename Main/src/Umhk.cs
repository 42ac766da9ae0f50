namespace Main
{
    /// <summary>
    /// Umhk
    /// </summary>
    internal class Umhk
    {
        /// <summary>
        /// A fresh array on each call, so changes never leak back.
        /// </summary>
        internal int[] Z6()
        {
            return new[] { 5966, 9242, 8234 };
        }
    }
}
