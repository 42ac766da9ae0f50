namespace Main
{
    internal class Emlw
    {
        /// <summary>
        /// Source table for Umyi.Q. Each call allocates a new array.
        /// </summary>
        internal int[] Ig() => new int[4]
          {
            1164902,
            775337,
            666470,
            1013828
          };
    }
}
