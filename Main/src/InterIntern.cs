/*
 * Lazily yields a string from four codes with 37 and 74, with InterInternTextCache as the one
 * place the result is held between reads.
 */
namespace Main
{
    internal class InterInternTextData
    {
        internal int[] Codes()
        {
            return new int[4] { 3737, 5069, 8251, 4181 };
        }
    }
    internal class InterInternTextCache
    {
        internal static string Value { get; set; }
    }
    internal class InterInternText
    {
        internal static string Value
        {
            get
            {
                string text = InterInternTextCache.Value;
                // When T returns null, nothing is cached and the call repeats on the next read.
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new InterInternTextData().Codes(), 37, 74);
                    InterInternTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
