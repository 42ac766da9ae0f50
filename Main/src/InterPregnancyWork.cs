/*
 * Returns a string built from four codes with 34 and 69, computing it once for each non-null
 * result and keeping it in a static slot.
 */
namespace Main
{
    internal class InterPregnancyWorkTextData
    {
        internal int[] Codes()
        {
            return new int[4] { 4795, 3691, 5761, 3415 };
        }
    }
    internal class InterPregnancyWorkTextCache
    {
        internal static string Value { get; set; }
    }
    internal class InterPregnancyWorkText
    {
        internal static string Value
        {
            get
            {
                string text = InterPregnancyWorkTextCache.Value;
                // The slot is read once into a local, so the null check and the return work on the
                // same value.
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new InterPregnancyWorkTextData().Codes(), 34, 69);
                    InterPregnancyWorkTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
