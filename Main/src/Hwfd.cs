namespace Main
{
    internal class Hwfd
    {
        /// <summary>
        /// Each call builds a new four-entry array, so caller edits never persist.
        /// </summary>
        internal int[] Qt() => new int[4]
          {
            294,
            250,
            270,
            258
          };
    }
}
