/*
 * Builds a string from four codes with 56 and 99 the first time InterDoctorText.Value is read,
 * then keeps returning that stored string.
 */
namespace Main
{
    internal class InterDoctorTextData
    {
        internal int[] Codes()
        {
            // Returned as a new array, so each caller gets its own four codes.
            return new int[4] { 11738, 12134, 8075, 8471 };
        }
    }
    internal class InterDoctorTextCache
    {
        internal static string Value { get; set; }
    }
    internal class InterDoctorText
    {
        internal static string Value
        {
            get
            {
                string text = InterDoctorTextCache.Value;
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new InterDoctorTextData().Codes(), 56, 99);
                    InterDoctorTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
