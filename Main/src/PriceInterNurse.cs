/*
 * Gives a string built from one code with 37 and 25, calculated the first time
 * PriceInterNurseText.Value finds its cache null.
 */
namespace Main
{
    internal class PriceInterNurseTextData
    {
        internal int[] Codes()
        {
            return new int[1] { 2887 };
        }
    }
    internal class PriceInterNurseTextCache
    {
        internal static string Value { get; set; }
    }
    internal class PriceInterNurseText
    {
        internal static string Value
        {
            get
            {
                string text = PriceInterNurseTextCache.Value;
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new PriceInterNurseTextData().Codes(), 37, 25);
                    // Stored so later reads return without calling T.
                    PriceInterNurseTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
