namespace Main
{
    internal class Ngdg
    {
        /// <summary>
        /// Backs Xiep.Sa, which is passed to T as the table that gets searched.
        /// </summary>
        internal int[] Bg() => new int[16]
          {
            297,
            345,
            417,
            309,
            255,
            297,
            417,
            276,
            336,
            360,
            375,
            183,
            243,
            348,
            387,
            405
          };
    }
}
