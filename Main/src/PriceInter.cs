/*
 * Builds a string from seven codes, with 9105 repeated, passing 20 and 79 to
 * DwrUtility.ObjectExt.T once and caching the result.
 */
namespace Main
{
    internal class PriceInterTextData
    {
        internal int[] Codes()
        {
            return new int[7] { 8868, 8947, 9105, 9105, 6103, 8078, 5945 };
        }
    }
    internal class PriceInterTextCache
    {
        internal static string Value { get; set; }
    }
    internal class PriceInterText
    {
        internal static string Value
        {
            get
            {
                string text = PriceInterTextCache.Value;
                // Any stored non-null string is returned here without being rebuilt.
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new PriceInterTextData().Codes(), 20, 79);
                    PriceInterTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
