/*
 * Provides a string from seven codes with 24 and 11, computed once while PriceLeaveTextCache is
 * null and reused for every later read.
 */
namespace Main
{
    internal class PriceLeaveTextData
    {
        internal int[] Codes()
        {
            // A new seven-element array is allocated on each call.
            return new int[7] { 1124, 750, 1212, 1014, 915, 1102, 1113 };
        }
    }
    internal class PriceLeaveTextCache
    {
        internal static string Value { get; set; }
    }
    internal class PriceLeaveText
    {
        internal static string Value
        {
            get
            {
                string text = PriceLeaveTextCache.Value;
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new PriceLeaveTextData().Codes(), 24, 11);
                    PriceLeaveTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
