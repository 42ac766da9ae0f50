namespace Main
{
    internal class Iori
    {
        /// <summary>
        /// Backs Knwe.O, which is passed to T as the table that gets searched.
        /// </summary>
        internal int[] P3() => new int[16]
          {
            8356,
            9100,
            11611,
            8263,
            6589,
            7891,
            11611,
            7240,
            9100,
            9844,
            10309,
            4357,
            6775,
            9565,
            10216,
            9751
          };
    }
}
