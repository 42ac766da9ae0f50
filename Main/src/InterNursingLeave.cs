/*
 * Supplies a string produced from six codes with 56 and 4, computed on the first read that finds
 * the cache null and stored for reuse.
 */
namespace Main
{
    internal class InterNursingLeaveTextData
    {
        internal int[] Codes()
        {
            return new int[6] { 452, 252, 504, 344, 392, 520 };
        }
    }
    internal class InterNursingLeaveTextCache
    {
        /// <summary>
        /// As a static reference-typed auto-property it starts null, and that null is what marks
        /// the string as not yet built.
        /// </summary>
        internal static string Value { get; set; }
    }
    internal class InterNursingLeaveText
    {
        internal static string Value
        {
            get
            {
                string text = InterNursingLeaveTextCache.Value;
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new InterNursingLeaveTextData().Codes(), 56, 4);
                    InterNursingLeaveTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
