/*
 * Supplies a string made from three codes with 14 and 32, built once and held in InternTextCache
 * for later reads.
 */
namespace Main
{
    internal class InternTextData
    {
        internal int[] Codes()
        {
            return new int[3] { 3310, 3278, 2382 };
        }
    }
    internal class InternTextCache
    {
        internal static string Value { get; set; }
    }
    internal class InternText
    {
        internal static string Value
        {
            get
            {
                string text = InternTextCache.Value;
                // If the slot has been cleared, this branch runs T again.
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new InternTextData().Codes(), 14, 32);
                    InternTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
