/*
 * Gives a string made from two codes with 46 and 1, lazily built and cached in InterRateTextCache.
 */
namespace Main
{
    internal class InterRateTextData
    {
        internal int[] Codes()
        {
            return new int[2] { 132, 125 };
        }
    }
    internal class InterRateTextCache
    {
        internal static string Value { get; set; }
    }
    internal class InterRateText
    {
        internal static string Value
        {
            get
            {
                string text = InterRateTextCache.Value;
                // Any non-null value already stored is returned without being recomputed.
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new InterRateTextData().Codes(), 46, 1);
                    InterRateTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
