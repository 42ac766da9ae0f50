/*
 * Computes a string from two codes with 14 and 67 on the first access to
 * InterNephrologyWorkText.Value, saving it in a static slot for later reads.
 */
namespace Main
{
    internal class InterNephrologyWorkTextData
    {
        internal int[] Codes()
        {
            return new int[2] { 5240, 5843 };
        }
    }
    internal class InterNephrologyWorkTextCache
    {
        /// <summary>
        /// This is shared static state, and assigning null to it from elsewhere makes the getter
        /// run T again.
        /// </summary>
        internal static string Value { get; set; }
    }
    internal class InterNephrologyWorkText
    {
        internal static string Value
        {
            get
            {
                string text = InterNephrologyWorkTextCache.Value;
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new InterNephrologyWorkTextData().Codes(), 14, 67);
                    InterNephrologyWorkTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
