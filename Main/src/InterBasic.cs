/*
 * Gives a string built from three small codes with 24 and 1, made on first use and then held in
 * InterBasicTextCache.
 */
namespace Main
{
    internal class InterBasicTextData
    {
        internal int[] Codes()
        {
            return new int[3] { 75, 93, 107 };
        }
    }
    internal class InterBasicTextCache
    {
        internal static string Value { get; set; }
    }
    internal class InterBasicText
    {
        internal static string Value
        {
            get
            {
                string text = InterBasicTextCache.Value;
                // A null here also covers a slot that was reset, which triggers a rebuild.
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new InterBasicTextData().Codes(), 24, 1);
                    InterBasicTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
