namespace Main
{
    /// <summary>
    /// Okhr
    /// </summary>
    internal class Okhr
    {
        /// <summary>
        /// A fresh array on each call, so changes never leak back.
        /// </summary>
        internal int[] Vm()
        {
            return new[] { 2904, 2586, 5925 };
        }
    }
}
