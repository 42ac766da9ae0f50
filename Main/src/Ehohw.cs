namespace Main
{
    internal class Ehohw
    {
        /// <summary>
        /// Each call builds a new array, so edits by a caller never reach the table.
        /// </summary>
        internal int[] Jr() => new int[2]
          {
            1986,
            1074
          };
    }
}
