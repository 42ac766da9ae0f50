/*
 * Reads status codes from recorded response text. TryGetMd5Lines collects key/value lines into a
 * dictionary, or, when there are none, wraps a single status field under the empty key.
 * TryGetStatuses then converts each value through TryGetStatusCode into a positive integer. The
 * three regexes are compiled on first use and cached in static properties.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using DwrUtility;
namespace Tool.Common
{
    internal class StatusLineParser
    {
        /// <summary>
        /// Keeps only headers whose value yields a positive integer through TryGetStatus. It returns false
        /// with null when nothing parses or no entry survives.
        /// </summary>
        internal static bool TryGetStatuses(string txt, out Dictionary<string, int> hds)
        {
            if (!TryGetMd5Lines(txt, out Dictionary<string, string> simpleHeads))
            {
                hds = null;
                return false;
            }

            hds = new Dictionary<string, int>();

            foreach (var kv in simpleHeads)
            {
                if (TryGetStatus(kv.Value, out int state))
                {
                    hds.Add(kv.Key, state);
                }
            }

            // An input whose values all fail to parse gives false rather than an empty dictionary.
            if (hds.Count == 0)
            {
                hds = null;
                return false;
            }

            return true;
        }

        private static Regex Md5LinePattern { get; set; }
        private static Regex StatusFieldPattern { get; set; }

        internal static bool TryGetMd5Lines(string txt, out Dictionary<string, string> hds)
        {
            if (Md5LinePattern == null)
            {
                Md5LinePattern = new Regex(Md5LineRegex.Pattern, Co.Sic);
            }

            MatchCollection matches = Md5LinePattern.Matches(txt);
            // With no key/value lines, the first status field match becomes the only entry, keyed
            // by the empty string, and its whole match text is the value later parsed by
            // TryGetStatusCode.
            if (matches.Count == 0)
            {
                if (StatusFieldPattern == null)
                {
                    StatusFieldPattern = new Regex(StatusFieldRegex.Pattern, Co.Sic);
                }

                Match m2 = StatusFieldPattern.Match(txt);
                if (m2.Success)
                {
                    hds = new Dictionary<string, string>
                    {
                        {
                            string.Empty, m2.Value
                        }
                    };

                    return true;
                }

                hds = null;
                return false;
            }

            var list = new List<KeyValue>();

            foreach (Match m in matches)
            {
                // Both key and value are trimmed, as in HeaderFieldParser.TryGetFields.
                string key = m.Result(FirstGroup.Ref).Trim();
                string val = m.Result(SecondGroup.Ref).Trim();

                list.Add(new KeyValue(key, val));
            }

            hds = list.ToDict(p => p.Key, p => p.Value);

            return true;
        }

        /// <summary>
        /// A thin wrapper around TryGetStatusCode; on failure the out value is 0.
        /// </summary>
        internal static bool TryGetStatus(string txt, out int kv)
        {
            if (!TryGetStatusCode(txt, out int sc))
            {
                kv = 0;
                return false;
            }

            kv = sc;

            return true;
        }

        private static Regex StatusCodePattern { get; set; }

        internal static bool TryGetStatusCode(string txt, out int sc)
        {
            if (StatusCodePattern == null)
            {
                StatusCodePattern = new Regex(StatusCodeRegex.Pattern, Co.Sic);
            }

            // Only the first match in txt is examined.
            Match m = StatusCodePattern.Match(txt);
            if (!m.Success)
            {
                sc = 0;
                return false;
            }

            // The first group, trimmed, must parse as an int greater than zero; for example 200
            // passes, while 0 or a number too large for int fails and sc is reset to 0.
            if (int.TryParse(m.Result(FirstGroup.Ref).Trim(), out sc))
            {
                if (sc > 0)
                {
                    return true;
                }
            }

            sc = 0;
            return false;
        }
    }
}
