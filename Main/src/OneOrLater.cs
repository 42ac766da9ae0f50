/*
 * Builds a string from one code with 21 and 34 the first time OneOrLaterText.Value is read, and
 * keeps it for reuse.
 */
namespace Main
{
    internal class OneOrLaterTextData
    {
        internal int[] Codes()
        {
            return new int[1] { 2605 };
        }
    }
    internal class OneOrLaterTextCache
    {
        internal static string Value { get; set; }
    }
    internal class OneOrLaterText
    {
        internal static string Value
        {
            get
            {
                string text = OneOrLaterTextCache.Value;
                // A stored value is returned at once, while a null slot runs T and stores its
                // result.
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new OneOrLaterTextData().Codes(), 21, 34);
                    OneOrLaterTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
