/*
 * Provides a string formed from two codes with 23 and 84; the first read computes and stores it,
 * and each later read returns the stored value.
 */
namespace Main
{
    internal class InterNephrologyTextData
    {
        internal int[] Codes()
        {
            return new int[2] { 10271, 8675 };
        }
    }
    internal class InterNephrologyTextCache
    {
        internal static string Value { get; set; }
    }
    internal class InterNephrologyText
    {
        internal static string Value
        {
            get
            {
                string text = InterNephrologyTextCache.Value;
                // Only a null slot leads to the call below, and any stored value is returned as it
                // is.
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new InterNephrologyTextData().Codes(), 23, 84);
                    InterNephrologyTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
