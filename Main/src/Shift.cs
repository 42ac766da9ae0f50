/*
 * Builds a string from five codes with 30 and 77 the first time ShiftText.Value is read, then
 * returns the copy in ShiftTextCache.
 */
namespace Main
{
    internal class ShiftTextData
    {
        internal int[] Codes()
        {
            return new int[5] { 6729, 7653, 7884, 7730, 6421 };
        }
    }
    internal class ShiftTextCache
    {
        internal static string Value { get; set; }
    }
    internal class ShiftText
    {
        internal static string Value
        {
            get
            {
                string text = ShiftTextCache.Value;
                // Null here means the slot was never filled or has been cleared.
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new ShiftTextData().Codes(), 30, 77);
                    ShiftTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
