/*
 * Lazily computes a string from three codes with 52 and 71, storing it in a static slot that all
 * reads of InterNursingWorkText.Value share.
 */
namespace Main
{
    internal class InterNursingWorkTextData
    {
        internal int[] Codes()
        {
            return new int[3] { 5519, 3531, 6371 };
        }
    }
    internal class InterNursingWorkTextCache
    {
        internal static string Value { get; set; }
    }
    internal class InterNursingWorkText
    {
        internal static string Value
        {
            get
            {
                string text = InterNursingWorkTextCache.Value;
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new InterNursingWorkTextData().Codes(), 52, 71);
                    // The string is stored and then returned, so both paths hand back the same
                    // local text.
                    InterNursingWorkTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
