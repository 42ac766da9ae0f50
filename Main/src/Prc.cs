namespace Main
{
    internal class Prc
    {
        /// <summary>
        /// Each call returns a new six-entry array, so caller edits never persist.
        /// </summary>
        internal int[] Eu() => new int[6]
          {
            2286162,
            1569938,
            4624,
            5182,
            1611478,
            1253304
          };
    }
}
