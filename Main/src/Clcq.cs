namespace Main
{
    internal class Clcq
    {
        /// <summary>
        /// Source table for Hfwx.T. Each call allocates a new array.
        /// </summary>
        internal int[] Oi() => new int[2] { 8525, 4871 };
    }
}
