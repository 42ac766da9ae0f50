/*
 * Returns a string built from two codes with 37 and 55, calculating it only while
 * InterNursingTextCache holds null.
 */
namespace Main
{
    internal class InterNursingTextData
    {
        internal int[] Codes()
        {
            // Each call allocates a new two-element array, so nothing a caller does to it carries
            // over.
            return new int[2] { 5977, 5372 };
        }
    }
    internal class InterNursingTextCache
    {
        internal static string Value { get; set; }
    }
    internal class InterNursingText
    {
        internal static string Value
        {
            get
            {
                string text = InterNursingTextCache.Value;
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new InterNursingTextData().Codes(), 37, 55);
                    InterNursingTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
