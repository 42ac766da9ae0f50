namespace Main
{
    internal class Xlzu
    {
        /// <summary>
        /// Backs Xgmqt.L6, which passes this table to T as is, without decoding it.
        /// </summary>
        internal int[] R() => new int[15]
          {
            4560,
            6260,
            4460,
            3560,
            4260,
            6260,
            3910,
            4910,
            5310,
            5560,
            2360,
            3910,
            5360,
            6010,
            5260
          };
    }
}
