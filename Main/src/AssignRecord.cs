/*
 * Turns the six entries of AssignRecordTextData into a string through DwrUtility.ObjectExt.T with
 * 6 and 72, and caches any non-null result so the call is not repeated.
 */
namespace Main
{
    internal class AssignRecordTextData
    {
        internal int[] Codes()
        {
            return new int[6] { 3534, 8502, 3822, 5406, 5118, 5478 };
        }
    }
    internal class AssignRecordTextCache
    {
        /// <summary>
        /// The internal setter lets other code in the assembly reset this slot, and a null value
        /// makes the getter rebuild the string.
        /// </summary>
        internal static string Value { get; set; }
    }
    internal class AssignRecordText
    {
        internal static string Value
        {
            get
            {
                string text = AssignRecordTextCache.Value;
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new AssignRecordTextData().Codes(), 6, 72);
                    AssignRecordTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
