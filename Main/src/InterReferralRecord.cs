/*
 * Lazily turns seven codes and the arguments 32 and 57 into a string, keeping the result in
 * InterReferralRecordTextCache so later reads of InterReferralRecordText.Value return it directly.
 */
namespace Main
{
    internal class InterReferralRecordTextData
    {
        internal int[] Codes()
        {
            return new int[7] { 6131, 4307, 6644, 3794, 4763, 2939, 6758 };
        }
    }
    internal class InterReferralRecordTextCache
    {
        internal static string Value { get; set; }
    }
    internal class InterReferralRecordText
    {
        internal static string Value
        {
            get
            {
                string text = InterReferralRecordTextCache.Value;
                // A null result from T leaves the slot null, and T runs again on the next read.
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new InterReferralRecordTextData().Codes(), 32, 57);
                    InterReferralRecordTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
