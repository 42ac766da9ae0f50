/*
 * Turns six codes plus the arguments 22 and 2 into one string the first time it is needed, and
 * keeps it in InterNursingOnLeaveTextCache afterwards.
 */
namespace Main
{
    internal class InterNursingOnLeaveTextData
    {
        internal int[] Codes()
        {
            return new int[6] { 192, 174, 250, 240, 262, 118 };
        }
    }
    internal class InterNursingOnLeaveTextCache
    {
        internal static string Value { get; set; }
    }
    internal class InterNursingOnLeaveText
    {
        internal static string Value
        {
            get
            {
                string text = InterNursingOnLeaveTextCache.Value;
                // The static slot defaults to null, so a first read reaches the call below unless
                // something has already set the slot.
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new InterNursingOnLeaveTextData().Codes(), 22, 2);
                    InterNursingOnLeaveTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
