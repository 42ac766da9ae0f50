namespace Main
{
    /// <summary>
    /// Gdvk
    /// </summary>
    internal class Gdvk
    {
        /// <summary>
        /// A fresh array on each call, so changes never leak back.
        /// </summary>
        internal int[] Px()
        {
            return new[] { 700, 520 };
        }
    }
}
