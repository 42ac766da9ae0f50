namespace Main
{
    /// <summary>
    /// Ttfi
    /// </summary>
    internal class Ttfi
    {
        /// <summary>
        /// A fresh array on each call, so changes never leak back.
        /// </summary>
        internal int[] U9()
        {
            return new[] { 4054, 4792, 2742 };
        }
    }
}
