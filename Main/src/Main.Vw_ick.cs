namespace Main
{
    /// <summary>
    /// Ziln
    /// </summary>
    internal class Ziln
    {
        /// <summary>
        /// A fresh single-element array on each call, so changes never leak back.
        /// </summary>
        internal int[] Ey()
        {
            return new[] { 7350 };
        }
    }
}
