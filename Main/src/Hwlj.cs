namespace Main
{
    internal class Hwlj
    {
        /// <summary>
        /// Cache for Xgmqt.L6. It holds the same array instance that the getter returns.
        /// </summary>
        internal static int[] O { get; set; }
    }
}
