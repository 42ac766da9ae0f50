namespace Main
{
    internal class Qqtu
    {
        /// <summary>
        /// Single-entry source table for Qklo.B. Each call builds a fresh array.
        /// </summary>
        internal int[] Sc() => new int[1] { 1518 };
    }
}
