namespace Main
{
    /// <summary>
    /// Gycf
    /// </summary>
    internal class Gycf
    {
        /// <summary>
        /// A fresh array on each call, so changes never leak back.
        /// </summary>
        internal int[] Ey()
        {
            return new[] { 1751, 1814, 2129, 1058 };
        }
    }
}
