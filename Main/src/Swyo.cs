namespace Main
{
    internal class Swyo
    {
        /// <summary>
        /// Source table for Ckxd.Hn. Each call returns a new array.
        /// </summary>
        internal int[] Q8() => new int[4]
          {
            2261817,
            2137848,
            2190021,
            1937898
          };
    }
}
