namespace Main
{
    /// <summary>
    /// Ens
    /// </summary>
    internal class Ens
    {
        /// <summary>
        /// A fresh array on each call, so changes never leak back.
        /// </summary>
        internal int[] I()
        {
            return new[] { 4048, 7314, 8024, 8450, 7385, 5468, 8308 };
        }
    }
}
