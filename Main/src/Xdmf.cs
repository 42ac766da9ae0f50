namespace Main
{
    /// <summary>
    /// Xdmf
    /// </summary>
    internal class Xdmf
    {
        /// <summary>
        /// A fresh array on each call, so changes never leak back.
        /// </summary>
        internal int[] C()
        {
            return new[] { 1692, 2940, 2916, 2988 };
        }
    }
}
