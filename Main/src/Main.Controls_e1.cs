namespace Main
{
    /// <summary>
    /// Aqgc
    /// </summary>
    internal class Aqgc
    {
        /// <summary>
        /// A fresh array on each call, so changes never leak back.
        /// </summary>
        internal int[] L()
        {
            return new[] { 2869, 2869, 4129, 2401, 3985, 1897 };
        }
    }
}
