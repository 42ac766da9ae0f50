/*
 * Regex-unescapes a string, returning an empty string when the input is null.
 */
using System.Text.RegularExpressions;
using DwrUtility;
namespace Tool.Common
{
    internal class EscapedText
    {
        internal static string Unescape(string s)
        {
            if (s == null)
            {
                return string.Empty;
            }

            return Regex.Unescape(s);
        }
    }
}
