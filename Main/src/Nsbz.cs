namespace Main
{
    internal class Nsbz
    {
        /// <summary>
        /// Source table for Mvg.Jw. Each call allocates a new array.
        /// </summary>
        internal int[] A4() => new int[4]
          {
            3673,
            6193,
            6473,
            6753
          };
    }
}
