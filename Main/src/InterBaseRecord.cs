/*
 * Caches one string that DwrUtility.ObjectExt.T returns for four codes with 96 and 91;
 * InterBaseRecordText.Value reads the cache, fills it when it is null, and returns it.
 */
namespace Main
{
    internal class InterBaseRecordTextData
    {
        internal int[] Codes()
        {
            return new int[4] { 6284, 7740, 10561, 6466 };
        }
    }
    internal class InterBaseRecordTextCache
    {
        internal static string Value { get; set; }
    }
    internal class InterBaseRecordText
    {
        internal static string Value
        {
            get
            {
                string text = InterBaseRecordTextCache.Value;
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new InterBaseRecordTextData().Codes(), 96, 91);
                    // The write happens before the return, so the next read finds the slot set.
                    InterBaseRecordTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
