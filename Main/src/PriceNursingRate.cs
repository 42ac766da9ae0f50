/*
 * Produces a string from five codes with 48 and 58, computing it only while
 * PriceNursingRateTextCache is null and storing what comes back.
 */
namespace Main
{
    internal class PriceNursingRateTextData
    {
        internal int[] Codes()
        {
            return new int[5] { 5210, 4688, 6602, 5674, 4282 };
        }
    }
    internal class PriceNursingRateTextCache
    {
        /// <summary>
        /// The internal static setter lets other code in the assembly clear this slot and force a
        /// rebuild.
        /// </summary>
        internal static string Value { get; set; }
    }
    internal class PriceNursingRateText
    {
        internal static string Value
        {
            get
            {
                string text = PriceNursingRateTextCache.Value;
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new PriceNursingRateTextData().Codes(), 48, 58);
                    PriceNursingRateTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
