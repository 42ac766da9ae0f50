/*
 * Gives a string derived from two codes with 82 and 32, built on the first read and then served
 * from PriceNursingRecordTextCache.
 */
namespace Main
{
    internal class PriceNursingRecordTextData
    {
        internal int[] Codes()
        {
            return new int[2] { 3474, 3730 };
        }
    }
    internal class PriceNursingRecordTextCache
    {
        internal static string Value { get; set; }
    }
    internal class PriceNursingRecordText
    {
        internal static string Value
        {
            get
            {
                string text = PriceNursingRecordTextCache.Value;
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new PriceNursingRecordTextData().Codes(), 82, 32);
                    // Cached before the return, so the next read finds a non-null slot.
                    PriceNursingRecordTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
