namespace Main
{
    /// <summary>
    /// Yohr
    /// </summary>
    internal class Yohr
    {
        /// <summary>
        /// A fresh array on each call, so changes never leak back.
        /// </summary>
        internal int[] Tj()
        {
            return new[] { 3777, 2409, 2013, 2445, 2085 };
        }
    }
}
