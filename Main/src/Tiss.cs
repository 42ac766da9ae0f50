namespace Main
{
    /// <summary>
    /// Tiss
    /// </summary>
    internal class Tiss
    {
        /// <summary>
        /// A fresh array on each call, so changes never leak back.
        /// </summary>
        internal int[] Fw()
        {
            return new[] { 1034, 546, 906, 618, 794, 778, 514 };
        }
    }
}
