/*
 * Builds a string from five codes with 97 and 86 on the first read of InterReferralText.Value, and
 * returns the stored result on later reads.
 */
namespace Main
{
    internal class InterReferralTextData
    {
        internal int[] Codes()
        {
            return new int[5] { 10159, 7579, 8611, 4225, 9213 };
        }
    }
    internal class InterReferralTextCache
    {
        internal static string Value { get; set; }
    }
    internal class InterReferralText
    {
        internal static string Value
        {
            get
            {
                string text = InterReferralTextCache.Value;
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new InterReferralTextData().Codes(), 97, 86);
                    // Stored before returning; setting the slot to null elsewhere forces a
                    // rebuild.
                    InterReferralTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
