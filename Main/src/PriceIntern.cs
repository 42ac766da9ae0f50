/*
 * Builds a string from three codes with 51 and 99 on first use, and returns the version held in
 * PriceInternTextCache from then on.
 */
namespace Main
{
    internal class PriceInternTextData
    {
        internal int[] Codes()
        {
            return new int[3] { 8862, 10050, 7575 };
        }
    }
    internal class PriceInternTextCache
    {
        internal static string Value { get; set; }
    }
    internal class PriceInternText
    {
        internal static string Value
        {
            get
            {
                string text = PriceInternTextCache.Value;
                // Null means the string was never built or was cleared, and either way T runs
                // again.
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new PriceInternTextData().Codes(), 51, 99);
                    PriceInternTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
