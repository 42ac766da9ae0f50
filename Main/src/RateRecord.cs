/*
 * Provides a string from two codes with 95 and 47, computed on the first read of
 * RateRecordText.Value and reused afterwards.
 */
namespace Main
{
    internal class RateRecordTextData
    {
        internal int[] Codes()
        {
            return new int[2] { 5782, 3479 };
        }
    }
    internal class RateRecordTextCache
    {
        internal static string Value { get; set; }
    }
    internal class RateRecordText
    {
        internal static string Value
        {
            get
            {
                string text = RateRecordTextCache.Value;
                // A null result from T leaves this check true on the next read.
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new RateRecordTextData().Codes(), 95, 47);
                    RateRecordTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
