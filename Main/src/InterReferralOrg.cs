/*
 * Provides a string derived from three codes with 2 and 95, computed while
 * InterReferralOrgTextCache is null and reused once stored.
 */
namespace Main
{
    internal class InterReferralOrgTextData
    {
        internal int[] Codes()
        {
            // Built anew on each call, so a caller's edits never reach the next build.
            return new int[3] { 7887, 4657, 6177 };
        }
    }
    internal class InterReferralOrgTextCache
    {
        internal static string Value { get; set; }
    }
    internal class InterReferralOrgText
    {
        internal static string Value
        {
            get
            {
                string text = InterReferralOrgTextCache.Value;
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new InterReferralOrgTextData().Codes(), 2, 95);
                    InterReferralOrgTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
