namespace Main
{
    internal class Qscyj
    {
        /// <summary>
        /// Backs Jvcw.U, which is passed to T as the table that gets searched.
        /// </summary>
        internal int[] V() => new int[16]
          {
            2321,
            3510,
            3626,
            2582,
            2060,
            2466,
            3626,
            2263,
            2843,
            3075,
            3220,
            1364,
            2118,
            3568,
            3539,
            3133
          };
    }
}
