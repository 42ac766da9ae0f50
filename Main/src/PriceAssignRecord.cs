/*
 * Produces a string from seven codes, the last two both 1284, with 12 and 24; the first read
 * builds and caches it, and later reads return it.
 */
namespace Main
{
    internal class PriceAssignRecordTextData
    {
        internal int[] Codes()
        {
            return new int[7] { 2364, 1188, 2772, 2076, 1860, 1284, 1284 };
        }
    }
    internal class PriceAssignRecordTextCache
    {
        internal static string Value { get; set; }
    }
    internal class PriceAssignRecordText
    {
        internal static string Value
        {
            get
            {
                string text = PriceAssignRecordTextCache.Value;
                // If T returns null the slot stays null, so the next read calls T again.
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new PriceAssignRecordTextData().Codes(), 12, 24);
                    PriceAssignRecordTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
