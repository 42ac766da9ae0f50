/*
 * Reads header data out of text with regular expressions: it counts content-type names, collects
 * name/value field pairs into a dictionary, and extracts one content-type value. The two patterns
 * are compiled on first use and kept in static properties, so later calls reuse them.
 */
using DwrUtility;
using System.Collections.Generic;
using System.Text.RegularExpressions;
namespace Tool.Common
{
    internal class HeaderFieldParser
    {
        /// <summary>
        /// Counts case-insensitive hits of ContentTypeField.Name. An empty text gives 0.
        /// </summary>
        internal static int CountContentType(string txt)
        {
            int count = 0;
            int start = 0;

            while (true)
            {
                int index = txt.IndexOf(ContentTypeField.Name, start, System.StringComparison.OrdinalIgnoreCase);
                if (index == -1)
                {
                    break;
                }

                // The search resumes past the whole ContentTypeField.Name after each hit, so overlapping hits are
                // counted once.
                start = index + ContentTypeField.Name.Length;
                count++;
            }

            return count;
        }

        /// <summary>
        /// Built on the first TryGetFields call and reused after that; null until then.
        /// </summary>
        private static Regex FieldPattern { get; set; }

        internal static bool TryGetFields(string txt, out Dictionary<string, string> hds)
        {
            if (FieldPattern == null)
            {
                FieldPattern = new Regex(FieldLineRegex.Pattern, Co.Sic);
            }

            MatchCollection matches = FieldPattern.Matches(txt);
            if (matches.Count == 0)
            {
                // No match gives null with false, so callers must check the return value before
                // using hds.
                hds = null;
                return false;
            }

            var list = new List<KeyValue>();

            foreach (Match m in matches)
            {
                // Each match gives group one, trimmed, as the name and group two, trimmed, as the
                // value.
                string key = m.Result(FirstGroup.Ref).Trim();
                string val = m.Result(SecondGroup.Ref).Trim();

                list.Add(new KeyValue(key, val));
            }

            hds = list.ToDict(p => p.Key, p => p.Value);

            return true;
        }

        private static Regex ContentTypePattern { get; set; }

        internal static bool TryGetContentType(string txt, out string ct)
        {
            if (ContentTypePattern == null)
            {
                ContentTypePattern = new Regex(ContentTypeRegex.Pattern, Co.Sic);
            }

            // Only the first match counts, and its first group, trimmed, becomes the result.
            Match m = ContentTypePattern.Match(txt);
            if (!m.Success)
            {
                ct = null;
                return false;
            }

            ct = m.Result(FirstGroup.Ref).Trim();
            return true;
        }
    }
}
