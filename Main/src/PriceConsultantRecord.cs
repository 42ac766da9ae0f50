/*
 * Turns six codes and the arguments 40 and 13 into one string on the first read, then returns the
 * copy kept in PriceConsultantRecordTextCache.
 */
namespace Main
{
    internal class PriceConsultantRecordTextData
    {
        internal int[] Codes()
        {
            return new int[6] { 1496, 963, 664, 1158, 1028, 1418 };
        }
    }
    internal class PriceConsultantRecordTextCache
    {
        /// <summary>
        /// It is static and settable within the assembly, and clearing it to null makes the getter
        /// call T again.
        /// </summary>
        internal static string Value { get; set; }
    }
    internal class PriceConsultantRecordText
    {
        internal static string Value
        {
            get
            {
                string text = PriceConsultantRecordTextCache.Value;
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new PriceConsultantRecordTextData().Codes(), 40, 13);
                    PriceConsultantRecordTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
