namespace Main
{
    internal class Jnba
    {
        /// <summary>
        /// Backs Hoq.Y8, which is passed to T as the table that gets searched.
        /// </summary>
        internal int[] Ft() => new int[15]
          {
            6595,
            10459,
            7435,
            5923,
            7099,
            10459,
            6511,
            8191,
            8863,
            9283,
            3907,
            6763,
            9787,
            9535,
            9283
          };
    }
}
