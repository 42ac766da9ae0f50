namespace Main
{
    /// <summary>
    /// Heya
    /// </summary>
    internal class Heya
    {
        /// <summary>
        /// A fresh array on each call, so changes never leak back.
        /// </summary>
        internal int[] Ej()
        {
            return new[] { 2754, 2730 };
        }
    }
}
