/*
 * Builds a string once from a single code with 9 and 17, and returns the stored copy on each read
 * after that.
 */
namespace Main
{
    internal class DoctorTextData
    {
        internal int[] Codes()
        {
            return new int[1] { 1896 };
        }
    }
    internal class DoctorTextCache
    {
        internal static string Value { get; set; }
    }
    internal class DoctorText
    {
        internal static string Value
        {
            get
            {
                // Reading the shared slot first keeps T from running on every access.
                string text = DoctorTextCache.Value;
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new DoctorTextData().Codes(), 9, 17);
                    DoctorTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
