/*
 * Returns a string built from five codes with 93 and 29, computing it once for each non-null
 * result and keeping it in RateAssignTextCache.
 */
namespace Main
{
    internal class RateAssignTextData
    {
        internal int[] Codes()
        {
            return new int[5] { 2152, 2616, 2094, 1543, 1688 };
        }
    }
    internal class RateAssignTextCache
    {
        internal static string Value { get; set; }
    }
    internal class RateAssignText
    {
        internal static string Value
        {
            get
            {
                string text = RateAssignTextCache.Value;
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new RateAssignTextData().Codes(), 93, 29);
                    // Stored so repeat reads skip building the code array.
                    RateAssignTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
