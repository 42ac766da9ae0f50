namespace Main
{
    /// <summary>
    /// Irts
    /// </summary>
    internal class Irts
    {
        /// <summary>
        /// A fresh array on each call, so changes never leak back.
        /// </summary>
        internal int[] U()
        {
            return new[] { 6905, 5385, 7741, 5309, 6221, 6297, 6069 };
        }
    }
}
