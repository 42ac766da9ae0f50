/*
 * Builds a string from one code with 73 and 92 a single time, then returns the cached copy on
 * later reads.
 */
namespace Main
{
    internal class InterSpleenTextData
    {
        internal int[] Codes()
        {
            return new int[1] { 4673 };
        }
    }
    internal class InterSpleenTextCache
    {
        internal static string Value { get; set; }
    }
    internal class InterSpleenText
    {
        internal static string Value
        {
            get
            {
                string text = InterSpleenTextCache.Value;
                // The call below happens only while this slot is null.
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new InterSpleenTextData().Codes(), 73, 92);
                    InterSpleenTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
