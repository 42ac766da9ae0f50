/*
 * Supplies a string built from three codes with 52 and 2, computed on the first read and then
 * served from ConsultantTextCache.
 */
namespace Main
{
    internal class ConsultantTextData
    {
        internal int[] Codes()
        {
            // A new array is built on every call, so a caller that edits it cannot change later
            // results.
            return new int[3] { 160, 264, 182 };
        }
    }
    internal class ConsultantTextCache
    {
        internal static string Value { get; set; }
    }
    internal class ConsultantText
    {
        internal static string Value
        {
            get
            {
                string text = ConsultantTextCache.Value;
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new ConsultantTextData().Codes(), 52, 2);
                    ConsultantTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
