/*
 * Gives a string built from two codes with 31 and 71, computed on the first read and then returned
 * from PriceTextCache.
 */
namespace Main
{
    internal class PriceTextData
    {
        internal int[] Codes()
        {
            return new int[2] { 5214, 8693 };
        }
    }
    internal class PriceTextCache
    {
        internal static string Value { get; set; }
    }
    internal class PriceText
    {
        internal static string Value
        {
            get
            {
                string text = PriceTextCache.Value;
                // Null marks the slot as not yet filled.
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new PriceTextData().Codes(), 31, 71);
                    PriceTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
