/*
 * Exposes a string derived from a single code with 52 and 1, stored after the first build and
 * reused afterwards.
 */
namespace Main
{
    internal class ConsultantRecordTextData
    {
        internal int[] Codes()
        {
            return new int[1] { 155 };
        }
    }
    internal class ConsultantRecordTextCache
    {
        internal static string Value { get; set; }
    }
    internal class ConsultantRecordText
    {
        internal static string Value
        {
            get
            {
                string text = ConsultantRecordTextCache.Value;
                // If T returns null, the slot stays null and the next read calls T again.
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new ConsultantRecordTextData().Codes(), 52, 1);
                    ConsultantRecordTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
