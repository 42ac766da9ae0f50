/*
 * Yields a string built from six codes, including a repeated 3237, with 44 and 31; the first read
 * fills GradeRecordTextCache and later reads return it.
 */
namespace Main
{
    internal class GradeRecordTextData
    {
        internal int[] Codes()
        {
            return new int[6] { 3640, 3609, 3237, 3237, 2679, 2059 };
        }
    }
    internal class GradeRecordTextCache
    {
        internal static string Value { get; set; }
    }
    internal class GradeRecordText
    {
        internal static string Value
        {
            get
            {
                string text = GradeRecordTextCache.Value;
                // Once a non-null value is stored, it is returned without calling T again.
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new GradeRecordTextData().Codes(), 44, 31);
                    GradeRecordTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
