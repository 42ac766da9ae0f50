namespace Main
{
    internal class Pcse
    {
        /// <summary>
        /// Source table for Ftzw.Bs. Each call returns a new array.
        /// </summary>
        internal int[] Z() => new int[7]
          {
            1719017,
            1521114,
            5269,
            4758,
            5999,
            1897356,
            1475635
          };
    }
}
