/*
 * Builds a string from a single code with 1 and 38 on the first read of
 * InterNursingEntryWorkText.Value, and reuses the cached result from then on.
 */
namespace Main
{
    internal class InterNursingEntryWorkTextData
    {
        internal int[] Codes()
        {
            return new int[1] { 1863 };
        }
    }
    internal class InterNursingEntryWorkTextCache
    {
        internal static string Value { get; set; }
    }
    internal class InterNursingEntryWorkText
    {
        internal static string Value
        {
            get
            {
                string text = InterNursingEntryWorkTextCache.Value;
                // If the call below returns null, the next read tries again instead of caching
                // null.
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new InterNursingEntryWorkTextData().Codes(), 1, 38);
                    InterNursingEntryWorkTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
