namespace Main
{
    /// <summary>
    /// Hug
    /// </summary>
    internal class Hug
    {
        /// <summary>
        /// A fresh array on each call, so changes never leak back.
        /// </summary>
        internal int[] W()
        {
            return new[] { 4192, 5442, 2692, 2542, 3792, 4092 };
        }
    }
}
