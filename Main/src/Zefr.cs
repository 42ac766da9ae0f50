namespace Main
{
    internal class Zefr
    {
        /// <summary>
        /// Backs Ygpw.K, which is passed to T as the table that gets searched.
        /// </summary>
        internal int[] Ky() => new int[15]
          {
            3501,
            5350,
            3802,
            3028,
            3630,
            5350,
            3329,
            4189,
            4533,
            4748,
            1996,
            3673,
            4705,
            5221,
            4533
          };
    }
}
