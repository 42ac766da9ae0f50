namespace Main
{
    /// <summary>
    /// Kis
    /// </summary>
    internal class Kis
    {
        /// <summary>
        /// A fresh array on each call, so changes never leak back.
        /// </summary>
        internal int[] Q()
        {
            return new[] { 5556, 6876 };
        }
    }
}
