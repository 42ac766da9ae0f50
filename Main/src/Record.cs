/*
 * Pairs a two-entry code table with a static string slot that starts null.
 */
namespace Main
{
    internal class RecordTextData
    {
        internal int[] Codes()
        {
            return new int[2] { 3606, 3477 };
        }
    }
    internal class RecordTextCache
    {
        internal static string Value { get; set; }
    }
}
