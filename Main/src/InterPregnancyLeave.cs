/*
 * Exposes a string computed from three codes with 66 and 28, built the first time the cache is
 * null and then served from the cache.
 */
namespace Main
{
    internal class InterPregnancyLeaveTextData
    {
        internal int[] Codes()
        {
            // A new array is returned on each call, so every build receives the same three codes.
            return new int[3] { 3454, 1914, 2558 };
        }
    }
    internal class InterPregnancyLeaveTextCache
    {
        internal static string Value { get; set; }
    }
    internal class InterPregnancyLeaveText
    {
        internal static string Value
        {
            get
            {
                string text = InterPregnancyLeaveTextCache.Value;
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new InterPregnancyLeaveTextData().Codes(), 66, 28);
                    InterPregnancyLeaveTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
