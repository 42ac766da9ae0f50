/*
 * Produces a string from five codes, with 4789 appearing twice, using 97 and 68; it is built on
 * the first read and then served from a static slot.
 */
namespace Main
{
    internal class PriceInterInternTextData
    {
        internal int[] Codes()
        {
            return new int[5] { 5401, 4789, 6013, 4857, 4789 };
        }
    }
    internal class PriceInterInternTextCache
    {
        internal static string Value { get; set; }
    }
    internal class PriceInterInternText
    {
        internal static string Value
        {
            get
            {
                string text = PriceInterInternTextCache.Value;
                // The call below runs only when the slot is null, and a null result is not cached.
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new PriceInterInternTextData().Codes(), 97, 68);
                    PriceInterInternTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
