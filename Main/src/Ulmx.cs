namespace Main
{
    internal class Ulmx
    {
        /// <summary>
        /// Backs Fuhc.U, which passes this table to T as is, without decoding it.
        /// </summary>
        internal int[] Qt() => new int[14]
          {
            7180,
            11835,
            8415,
            6705,
            8035,
            11835,
            7370,
            9270,
            10030,
            10505,
            4425,
            7275,
            9555,
            10600
          };
    }
}
