/*
 * Returns a string built from four codes, with 8087 appearing twice, using 62 and 75, and lazily
 * stored in PriceNursingTextCache.
 */
namespace Main
{
    internal class PriceNursingTextData
    {
        internal int[] Codes()
        {
            return new int[4] { 8087, 5312, 8087, 5012 };
        }
    }
    internal class PriceNursingTextCache
    {
        internal static string Value { get; set; }
    }
    internal class PriceNursingText
    {
        internal static string Value
        {
            get
            {
                string text = PriceNursingTextCache.Value;
                // A cached non-null string is returned with no further work.
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new PriceNursingTextData().Codes(), 62, 75);
                    PriceNursingTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
