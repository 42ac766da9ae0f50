namespace Main
{
    /// <summary>
    /// Qlc
    /// </summary>
    internal class Qlc
    {
        /// <summary>
        /// A fresh array on each call, so changes never leak back.
        /// </summary>
        internal int[] B()
        {
            return new[] { 5046, 8378, 8476, 11612, 11024, 11710 };
        }
    }
}
