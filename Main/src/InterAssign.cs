/*
 * Produces a string from seven codes with 44 and 71, building it on the first read of
 * InterAssignText.Value and reusing the stored copy afterwards.
 */
namespace Main
{
    internal class InterAssignTextData
    {
        internal int[] Codes()
        {
            // Repeated entries such as 7357 are passed on as given, and the array is rebuilt on
            // each call.
            return new int[7] { 7357, 7783, 7357, 7428, 7357, 7854, 7925 };
        }
    }
    internal class InterAssignTextCache
    {
        internal static string Value { get; set; }
    }
    internal class InterAssignText
    {
        internal static string Value
        {
            get
            {
                string text = InterAssignTextCache.Value;
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new InterAssignTextData().Codes(), 44, 71);
                    InterAssignTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
