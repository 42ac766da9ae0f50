/*
 * Makes a string from four codes with 34 and 4 the first time PriceNursingAssignText.Value is
 * read, then keeps returning the stored copy.
 */
namespace Main
{
    internal class PriceNursingAssignTextData
    {
        internal int[] Codes()
        {
            return new int[4] { 294, 346, 254, 494 };
        }
    }
    internal class PriceNursingAssignTextCache
    {
        internal static string Value { get; set; }
    }
    internal class PriceNursingAssignText
    {
        internal static string Value
        {
            get
            {
                string text = PriceNursingAssignTextCache.Value;
                // If T returns null the cache stays unset, and the next read calls T again.
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new PriceNursingAssignTextData().Codes(), 34, 4);
                    PriceNursingAssignTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
