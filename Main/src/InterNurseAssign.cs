/*
 * Makes a string from five codes, with 4051 appearing twice, passing 73 and 34 to
 * DwrUtility.ObjectExt.T once and caching what comes back.
 */
namespace Main
{
    internal class InterNurseAssignTextData
    {
        internal int[] Codes()
        {
            return new int[5] { 4187, 3881, 4051, 2793, 4051 };
        }
    }
    internal class InterNurseAssignTextCache
    {
        internal static string Value { get; set; }
    }
    internal class InterNurseAssignText
    {
        internal static string Value
        {
            get
            {
                string text = InterNurseAssignTextCache.Value;
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new InterNurseAssignTextData().Codes(), 73, 34);
                    // Cached here so later reads skip both building the array and the call.
                    InterNurseAssignTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
