/*
 * Extracts parts of a recorded request description with regular expressions. Blocks splits the
 * text into request blocks after removing comment matches, and the Try methods read the method,
 * URL and data fields of one block. TryGetMethod and TryGetData demand exactly one match, while
 * TryGetUrl takes the first, and URL and data values are regex-unescaped through EscapedText.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;

using Tool.Models;
namespace Tool.Common
{
    internal class RequestBlockParser
    {
        /// <summary>
        /// Every CommentRegex.Pattern match is removed first, so RequestBlockRegex.Pattern never matches inside removed text.
        /// Returns an empty list when nothing matches.
        /// </summary>
        internal static List<string> Blocks(string txt)
        {
            var r = new Regex(CommentRegex.Pattern, Co.Sic);

            string t = r.Replace(txt, string.Empty);

            var r2 = new Regex(RequestBlockRegex.Pattern, Co.Sic);

            MatchCollection matches = r2.Matches(t);

            var list = new List<string>();

            foreach (Match m in matches)
            {
                // Each match's full text is kept, in match order.
                list.Add(m.Value);
            }

            return list;
        }

        internal static bool TryGetMethod(string txt, out RequestMethod mth)
        {
            var r = new Regex(MethodFieldRegex.Pattern, Co.Sic);

            MatchCollection matches = r.Matches(txt);

            // Zero matches and several matches both fail, so an ambiguous block gets no method.
            if (matches.Count != 1)
            {
                mth = default;
                return false;
            }

            // Only GetVerb.Name and PostVerb.Name map to a method; any other verb fails.
            string s = matches[0].Result(FirstGroup.Ref);

            if (DwrUtility.ObjectExt.IsEquals(s, GetVerb.Name))
            {
                mth = RequestMethod.Get;
                return true;
            }

            if (DwrUtility.ObjectExt.IsEquals(s, PostVerb.Name))
            {
                mth = RequestMethod.Post;
                return true;
            }

            mth = default;
            return false;
        }

        /// <summary>
        /// Compiled on the first TryGetUrl call and reused afterwards.
        /// </summary>
        private static Regex UrlPattern { get; set; }

        internal static bool TryGetUrl(string txt, out string path)
        {
            if (UrlPattern == null)
            {
                UrlPattern = new Regex(UrlFieldRegex.Pattern, Co.Sic);
            }

            Match m = UrlPattern.Match(txt);
            if (m.Success)
            {
                // The whole match, not a group, is unescaped to form the URL.
                path = EscapedText.Unescape(m.Value);
                return true;
            }

            path = null;
            return false;
        }

        internal static bool TryGetData(string txt, out string dv)
        {
            // Same single-match rule as TryGetMethod, but with plain IgnoreCase rather than Co.Sic.
            var r = new Regex(DataFieldRegex.Pattern, RegexOptions.IgnoreCase);

            MatchCollection matches = r.Matches(txt);

            if (matches.Count != 1)
            {
                dv = null;
                return false;
            }

            // Here the DataGroup group is taken rather than the whole match, then unescaped.
            string s = matches[0].Result(DataGroup.Ref);

            dv = EscapedText.Unescape(s);

            return true;
        }
    }
}
