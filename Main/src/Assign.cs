/*
 * Lazily builds one string from a six-entry code table with the arguments 4 and 55, keeps it in a
 * static slot, and returns that stored string on later reads.
 */
namespace Main
{
    internal class AssignTextData
    {
        internal int[] Codes()
        {
            return new int[6] { 4459, 5339, 3084, 3909, 5889, 2699 };
        }
    }
    internal class AssignTextCache
    {
        internal static string Value { get; set; }
    }
    internal class AssignText
    {
        internal static string Value
        {
            get
            {
                string text = AssignTextCache.Value;
                // A null slot means nothing is stored yet, so the table is built and passed to T.
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new AssignTextData().Codes(), 4, 55);
                    AssignTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
