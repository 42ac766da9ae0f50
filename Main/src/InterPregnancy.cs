/*
 * Builds a string from six codes with 5 and 3 on the first read, then returns the copy held in
 * InterPregnancyTextCache.
 */
namespace Main
{
    internal class InterPregnancyTextData
    {
        internal int[] Codes()
        {
            return new int[6] { 266, 167, 344, 224, 233, 272 };
        }
    }
    internal class InterPregnancyTextCache
    {
        internal static string Value { get; set; }
    }
    internal class InterPregnancyText
    {
        internal static string Value
        {
            get
            {
                string text = InterPregnancyTextCache.Value;
                // A null here means the string was never built or was reset, and both cases lead
                // to a new call to T.
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new InterPregnancyTextData().Codes(), 5, 3);
                    InterPregnancyTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
