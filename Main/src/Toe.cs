namespace Main
{
    /// <summary>
    /// Toe
    /// </summary>
    internal class Toe
    {
        /// <summary>
        /// A fresh array on each call, so changes never leak back.
        /// </summary>
        internal int[] X()
        {
            return new[] { 10323, 10418, 8518 };
        }
    }
}
