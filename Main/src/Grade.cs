/*
 * Lazily computes a string from four codes with 50 and 98, and keeps it in a static slot shared by
 * all reads of GradeText.Value.
 */
namespace Main
{
    internal class GradeTextData
    {
        internal int[] Codes()
        {
            return new int[4] { 7008, 7498, 6714, 10634 };
        }
    }
    internal class GradeTextCache
    {
        internal static string Value { get; set; }
    }
    internal class GradeText
    {
        internal static string Value
        {
            get
            {
                string text = GradeTextCache.Value;
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new GradeTextData().Codes(), 50, 98);
                    // Setting this slot to null from elsewhere makes the next read rebuild the
                    // string.
                    GradeTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
