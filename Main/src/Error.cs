/*
 * Returns a string produced from a single code with 42 and 4, kept in ErrorTextCache after the
 * first read that yields a non-null value.
 */
namespace Main
{
    internal class ErrorTextData
    {
        internal int[] Codes()
        {
            return new int[1] { 246 };
        }
    }
    internal class ErrorTextCache
    {
        internal static string Value { get; set; }
    }
    internal class ErrorText
    {
        internal static string Value
        {
            get
            {
                string text = ErrorTextCache.Value;
                if (text == null)
                {
                    // Codes() allocates a new array here on each read that finds nothing stored.
                    text = DwrUtility.ObjectExt.T(new ErrorTextData().Codes(), 42, 4);
                    ErrorTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
