namespace Main
{
    /// <summary>
    /// Gcl
    /// </summary>
    internal class Gcl
    {
        /// <summary>
        /// A fresh array on each call, so changes never leak back.
        /// </summary>
        internal int[] R2()
        {
            return new[] { 1684, 1809, 1234 };
        }
    }
}
