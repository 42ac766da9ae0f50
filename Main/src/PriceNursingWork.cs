/*
 * Builds a string from three codes with 64 and 71, calling DwrUtility.ObjectExt.T only when the
 * static cache is null.
 */
namespace Main
{
    internal class PriceNursingWorkTextData
    {
        internal int[] Codes()
        {
            // Returned as a new array on each call, so every build sees the same three values.
            return new int[3] { 5460, 4750, 6099 };
        }
    }
    internal class PriceNursingWorkTextCache
    {
        internal static string Value { get; set; }
    }
    internal class PriceNursingWorkText
    {
        internal static string Value
        {
            get
            {
                string text = PriceNursingWorkTextCache.Value;
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new PriceNursingWorkTextData().Codes(), 64, 71);
                    PriceNursingWorkTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
