namespace Main
{
    internal class Tyby
    {
        /// <summary>
        /// Single-entry source table for Fbpq.M. Each call builds a fresh array.
        /// </summary>
        internal int[] X() => new int[1] { 2520 };
    }
}
