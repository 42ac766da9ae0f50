/*
 * Produces a string from five codes with 59 and 69, calling DwrUtility.ObjectExt.T only when
 * InterPregnancyOnLeaveTextCache is null and saving what it returns.
 */
namespace Main
{
    internal class InterPregnancyOnLeaveTextData
    {
        internal int[] Codes()
        {
            return new int[5] { 4544, 8339, 4820, 8063, 8270 };
        }
    }
    internal class InterPregnancyOnLeaveTextCache
    {
        internal static string Value { get; set; }
    }
    internal class InterPregnancyOnLeaveText
    {
        internal static string Value
        {
            get
            {
                string text = InterPregnancyOnLeaveTextCache.Value;
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new InterPregnancyOnLeaveTextData().Codes(), 59, 69);
                    // Saved so the five-code array does not have to be rebuilt on later reads.
                    InterPregnancyOnLeaveTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
