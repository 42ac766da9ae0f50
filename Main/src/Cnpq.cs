namespace Main
{
    internal class Cnpq
    {
        /// <summary>
        /// Backs Fzyi.Oo, which is passed to T as the table that gets searched.
        /// </summary>
        internal int[] F() => new int[16]
          {
            1813,
            3087,
            3321,
            2385,
            1917,
            2281,
            3321,
            2099,
            2619,
            2827,
            2957,
            1293,
            1917,
            3113,
            3269,
            3191
          };
    }
}
