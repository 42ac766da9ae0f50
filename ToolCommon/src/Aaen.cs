using System.Collections.Generic;
using System.Text.RegularExpressions;
using DwrUtility;
namespace Tool.Common
{
    internal class Aaen
    {
        /// <summary>
        /// Keeps only headers whose value yields a positive integer through Gho. It returns false
        /// with null when nothing parses or no entry survives.
        /// </summary>
        internal static bool Ghs(string txt, out Dictionary<string, int> hds)
        {
            if (!Ghh(txt, out Dictionary<string, string> simpleHeads))
            {
                hds = null;
                return false;
            }

            hds = new Dictionary<string, int>();

            foreach (var kv in simpleHeads)
            {
                if (Gho(kv.Value, out int state))
                {
                    hds.Add(kv.Key, state);
                }
            }

            if (hds.Count == 0)
            {
                hds = null;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Each pattern is compiled once on first use and then reused by every later call.
        /// </summary>
        private static Regex R3 { get; set; }
        private static Regex R4 { get; set; }

        internal static bool Ghh(string txt, out Dictionary<string, string> hds)
        {
            if (R3 == null)
            {
                R3 = new Regex(Ceqm.Tx, Co.Sic);
            }

            MatchCollection matches = R3.Matches(txt);
            // When no header pairs are found, a match of the fallback pattern is returned as one
            // entry under the empty-string key.
            if (matches.Count == 0)
            {
                if (R4 == null)
                {
                    R4 = new Regex(Cnhl.R, Co.Sic);
                }

                Match m2 = R4.Match(txt);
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
                string key = m.Result(Qho.D).Trim();
                string val = m.Result(Roi.T9).Trim();

                list.Add(new KeyValue(key, val));
            }

            hds = list.ToDict(p => p.Key, p => p.Value);

            return true;
        }

        internal static bool Gho(string txt, out int kv)
        {
            if (!Ghc(txt, out int sc))
            {
                kv = 0;
                return false;
            }

            kv = sc;

            return true;
        }

        private static Regex R5 { get; set; }

        internal static bool Ghc(string txt, out int sc)
        {
            if (R5 == null)
            {
                R5 = new Regex(Vjf.L, Co.Sic);
            }

            Match m = R5.Match(txt);
            if (!m.Success)
            {
                sc = 0;
                return false;
            }

            // Only positive integers count. Zero, negative or unparseable captures give false and
            // sc = 0.
            if (int.TryParse(m.Result(Qho.D).Trim(), out sc))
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
