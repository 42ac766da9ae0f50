namespace Main
{
    internal class Ewpb
    {
        /// <summary>
        /// Single-entry source table for Lmm.X5. Each call builds a fresh array.
        /// </summary>
        internal int[] N() => new int[1] { 8067 };
    }
}
