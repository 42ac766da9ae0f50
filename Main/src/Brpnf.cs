namespace Main
{
    /// <summary>
    /// Brpnf
    /// </summary>
    internal class Brpnf
    {
        /// <summary>
        /// A fresh array on each call, so changes never leak back.
        /// </summary>
        internal int[] Cu()
        {
            return new[] { 4755, 6938, 3398, 5758, 6525, 7115 };
        }
    }
}
