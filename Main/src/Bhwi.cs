namespace Main
{
    internal class Bhwi
    {
        /// <summary>
        /// Source table for Hzyk.Ox. Each call returns a new array.
        /// </summary>
        internal int[] G() => new int[7]
          {
            1659381,
            1139541,
            3336,
            4461,
            5226,
            1169691,
            909726
          };
    }
}
