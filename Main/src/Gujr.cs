namespace Main
{
    internal class Gujr
    {
        /// <summary>
        /// Each call builds a new sixteen-entry array, so caller edits never persist.
        /// </summary>
        internal int[] Q4() => new int[16]
          {
            804,
            1146,
            822,
            660,
            786,
            1146,
            723,
            903,
            975,
            1020,
            444,
            795,
            1038,
            1038,
            984,
            930
          };
    }
}
