namespace Main
{
    /// <summary>
    /// Pnu
    /// </summary>
    internal class Pnu
    {
        /// <summary>
        /// A fresh array on each call, so changes never leak back.
        /// </summary>
        internal int[] F()
        {
            return new[] { 4448, 1991 };
        }
    }
}
