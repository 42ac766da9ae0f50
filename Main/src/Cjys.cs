namespace Main
{
    internal class Cjys
    {
        /// <summary>
        /// Source table for Gjd.T. Each call builds a fresh array.
        /// </summary>
        internal int[] Ct() => new int[3] { 313, 334, 178 };
    }
}
