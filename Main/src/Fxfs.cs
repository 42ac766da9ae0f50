namespace Main
{
    /// <summary>
    /// Fxfs
    /// </summary>
    internal class Fxfs
    {
        /// <summary>
        /// A fresh array on each call, so changes never leak back.
        /// </summary>
        internal int[] M()
        {
            return new[] { 4011, 4151, 3766, 2471, 1771, 2681 };
        }
    }
}
