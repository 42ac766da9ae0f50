/*
 * Returns a string built from six codes with 29 and 89, computed only while InterWorkTextCache is
 * null and then reused.
 */
namespace Main
{
    internal class InterWorkTextData
    {
        internal int[] Codes()
        {
            return new int[6] { 7594, 6971, 6704, 7505, 10531, 7683 };
        }
    }
    internal class InterWorkTextCache
    {
        internal static string Value { get; set; }
    }
    internal class InterWorkText
    {
        internal static string Value
        {
            get
            {
                string text = InterWorkTextCache.Value;
                if (text == null)
                {
                    // Each read that finds no stored value creates a new InterWorkTextData just to
                    // get its codes.
                    text = DwrUtility.ObjectExt.T(new InterWorkTextData().Codes(), 29, 89);
                    InterWorkTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
