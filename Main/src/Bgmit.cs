namespace Main
{
    internal class Bgmit
    {
        /// <summary>
        /// Source table for Mlkmj.D3. Each call returns a new array.
        /// </summary>
        internal int[] Ud() => new int[2]
          {
            7463,
            3985
          };
    }
}
