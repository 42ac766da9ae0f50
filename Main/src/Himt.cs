namespace Main
{
    internal class Himt
    {
        /// <summary>
        /// Source table for Berx.Td. Each call returns a new array.
        /// </summary>
        internal int[] Q() => new int[7]
          {
            553117,
            379837,
            1582,
            1477,
            1732,
            389887,
            303232
          };
    }
}
