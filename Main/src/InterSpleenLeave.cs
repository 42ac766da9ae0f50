/*
 * Produces a string from four codes with 62 and 20, filling InterSpleenLeaveTextCache on the first
 * read and returning that stored value afterwards.
 */
namespace Main
{
    internal class InterSpleenLeaveTextData
    {
        internal int[] Codes()
        {
            return new int[4] { 1062, 2122, 1402, 2342 };
        }
    }
    internal class InterSpleenLeaveTextCache
    {
        /// <summary>
        /// It is internal and settable, so any code in the assembly can replace or clear the cached
        /// string.
        /// </summary>
        internal static string Value { get; set; }
    }
    internal class InterSpleenLeaveText
    {
        internal static string Value
        {
            get
            {
                string text = InterSpleenLeaveTextCache.Value;
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new InterSpleenLeaveTextData().Codes(), 62, 20);
                    InterSpleenLeaveTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
