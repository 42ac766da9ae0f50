/*
 * Provides a string derived from two codes with 45 and 43, computed when PriceConsultantTextCache
 * is null and stored for every later read.
 */
namespace Main
{
    internal class PriceConsultantTextData
    {
        internal int[] Codes()
        {
            return new int[2] { 3442, 4560 };
        }
    }
    internal class PriceConsultantTextCache
    {
        internal static string Value { get; set; }
    }
    internal class PriceConsultantText
    {
        internal static string Value
        {
            get
            {
                string text = PriceConsultantTextCache.Value;
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new PriceConsultantTextData().Codes(), 45, 43);
                    // Written back so repeat reads skip both the array allocation and the call.
                    PriceConsultantTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
