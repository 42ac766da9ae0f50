/*
 * Lazily builds a string from seven codes with 91 and 99, storing it in PriceAssignTextCache so
 * PriceAssignText.Value calls T only when that slot is null.
 */
namespace Main
{
    internal class PriceAssignTextData
    {
        internal int[] Codes()
        {
            // A new seven-element array comes back on each call.
            return new int[7] { 7417, 7813, 8110, 12070, 4843, 8803, 4942 };
        }
    }
    internal class PriceAssignTextCache
    {
        internal static string Value { get; set; }
    }
    internal class PriceAssignText
    {
        internal static string Value
        {
            get
            {
                string text = PriceAssignTextCache.Value;
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new PriceAssignTextData().Codes(), 91, 99);
                    PriceAssignTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
