namespace Main
{
    /// <summary>
    /// Jfc
    /// </summary>
    internal class Jfc
    {
        /// <summary>
        /// A fresh array on each call, so changes never leak back.
        /// </summary>
        internal int[] Zk()
        {
            return new[] { 1025, 1065, 1025 };
        }
    }
}
