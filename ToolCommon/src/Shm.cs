using DwrUtility;
using System.Collections.Generic;
using System.Text.RegularExpressions;
namespace Tool.Common
{
    internal class Shm
    {
        /// <summary>
        /// Counts case-insensitive hits of Dcgb.Du. An empty text gives 0.
        /// </summary>
        internal static int Ghn(string txt)
        {
            int count = 0;
            int start = 0;

            while (true)
            {
                int index = txt.IndexOf(Dcgb.Du, start, System.StringComparison.OrdinalIgnoreCase);
                if (index == -1)
                {
                    break;
                }

                // The search resumes 12 characters past each hit, so hits starting closer together
                // than that are counted once.
                start = index + 12;
                count++;
            }

            return count;
        }

        private static Regex R3 { get; set; }

        /// <summary>
        /// Keys and values are trimmed. Returns false with null when the pattern finds nothing.
        /// </summary>
        internal static bool Ghs(string txt, out Dictionary<string, string> hds)
        {
            if (R3 == null)
            {
                R3 = new Regex(Yfq.Yh, Co.Sic);
            }

            MatchCollection matches = R3.Matches(txt);
            if (matches.Count == 0)
            {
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

        private static Regex R4 { get; set; }

        /// <summary>
        /// Only the first match is used, and its capture is trimmed.
        /// </summary>
        internal static bool Gho(string txt, out string ct)
        {
            if (R4 == null)
            {
                R4 = new Regex(Zdpw.Ud, Co.Sic);
            }

            Match m = R4.Match(txt);
            if (!m.Success)
            {
                ct = null;
                return false;
            }

            ct = m.Result(Qho.D).Trim();
            return true;
        }
    }
}
