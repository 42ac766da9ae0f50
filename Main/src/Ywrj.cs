namespace Main
{
    internal class Ywrj
    {
        /// <summary>
        /// Backs Bosr.V, which is passed to T as the table that gets searched.
        /// </summary>
        internal int[] Fe() => new int[16]
          {
            6851,
            10423,
            11739,
            8355,
            6663,
            7979,
            11739,
            7321,
            9201,
            9953,
            10423,
            4407,
            6381,
            10141,
            11363,
            9483
          };
    }
}
