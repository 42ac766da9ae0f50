namespace Main
{
    /// <summary>
    /// Kxme
    /// </summary>
    internal class Kxme
    {
        /// <summary>
        /// A fresh array on each call, so changes never leak back.
        /// </summary>
        internal int[] Z5()
        {
            return new[] { 6808, 6152, 9104, 4512, 9596 };
        }
    }
}
