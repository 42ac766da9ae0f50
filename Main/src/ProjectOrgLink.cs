/*
 * Supplies a string made from one code with 91 and 36, built lazily and cached in
 * ProjectOrgLinkTextCache.
 */
namespace Main
{
    internal class ProjectOrgLinkTextData
    {
        internal int[] Codes()
        {
            return new int[1] { 2827 };
        }
    }
    internal class ProjectOrgLinkTextCache
    {
        internal static string Value { get; set; }
    }
    internal class ProjectOrgLinkText
    {
        internal static string Value
        {
            get
            {
                string text = ProjectOrgLinkTextCache.Value;
                // Only a null slot leads to the call, and stored values come straight back.
                if (text == null)
                {
                    text = DwrUtility.ObjectExt.T(new ProjectOrgLinkTextData().Codes(), 91, 36);
                    ProjectOrgLinkTextCache.Value = text;
                }

                return text;
            }
        }
    }
}
