namespace Main
{
    /// <summary>
    /// Ughf
    /// </summary>
    internal class Ughf
    {
        /// <summary>
        /// A fresh array on each call, so changes never leak back.
        /// </summary>
        internal int[] W()
        {
            return new[] { 2571, 2571, 1845, 1207, 1163, 2461 };
        }
    }
}
