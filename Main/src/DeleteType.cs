/*
 * Provides a string made from three codes with the arguments 88 and 31; the getter checks
 * DeleteTypeTextCache first and calls DwrUtility.ObjectExt.T only when that slot is null.
 */
namespace Main
{
    internal class DeleteTypeTextData
    {
        internal int[] Codes()
        {
            return new int[3] { 1607, 2227, 3095 };
        }
    }
    internal class DeleteTypeTextCache
    {
        internal static string Value { get; set; }
    }
    internal class DeleteTypeText
    {
        internal static string Value
        {
            get
            {
                string text = DeleteTypeTextCache.Value;
                if (text == null)
                {
                    // The result is stored before returning, so repeat reads skip this call.
                    text = DwrUtility.ObjectExt.T(new DeleteTypeTextData().Codes(), 88, 31);
                    DeleteTypeTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
