/*
 * Returns a string built from three codes with 26 and 90, lazily computed and kept in
 * PriceInterDoctorTextCache for reuse.
 */
namespace Main
{
    internal class PriceInterDoctorTextData
    {
        internal int[] Codes()
        {
            // A new array is built on each call, so the three codes cannot be altered between
            // builds.
            return new int[3] { 5966, 9746, 4526 };
        }
    }
    internal class PriceInterDoctorTextCache
    {
        internal static string Value { get; set; }
    }
    internal class PriceInterDoctorText
    {
        internal static string Value
        {
            get
            {
                string text = PriceInterDoctorTextCache.Value;
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new PriceInterDoctorTextData().Codes(), 26, 90);
                    PriceInterDoctorTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
