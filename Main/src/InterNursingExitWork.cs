/*
 * Yields a string derived from four codes with 39 and 31, lazily stored in
 * InterNursingExitWorkTextCache and then returned unchanged on every later read.
 */
namespace Main
{
    internal class InterNursingExitWorkTextData
    {
        internal int[] Codes()
        {
            return new int[4] { 3635, 2829, 2488, 3294 };
        }
    }
    internal class InterNursingExitWorkTextCache
    {
        internal static string Value { get; set; }
    }
    internal class InterNursingExitWorkText
    {
        internal static string Value
        {
            get
            {
                string text = InterNursingExitWorkTextCache.Value;
                if (text == null)
                {
                    // This runs only while the slot is null, and the array comes from a new
                    // InterNursingExitWorkTextData instance.
                    text = DwrUtility.ObjectExt.T(new InterNursingExitWorkTextData().Codes(), 39, 31);
                    InterNursingExitWorkTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
