namespace Main
{
    /// <summary>
    /// Ocq
    /// </summary>
    internal class Ocq
    {
        /// <summary>
        /// A fresh array on each call, so changes never leak back.
        /// </summary>
        internal int[] Ef()
        {
            return new[] { 1319, 1795, 979, 996, 1472 };
        }
    }
}
