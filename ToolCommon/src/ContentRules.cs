using DwrUtility;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Tool.Models;

namespace Tool.Common
{
    /// <summary>
    /// 文件内容转换
    /// </summary>
    internal class ContentRules
    {
        private static List<D4R>? PageRuleList { get; set; } = null;
        private static List<D4R>? TextRuleList { get; set; } = null;

        internal static void Init(Ttdw m)
        {
            // Reset first, so an early return leaves both PageRules and TextRules null.
            TextRuleList = null; PageRuleList = null;
            if (!Gv.A19)
            {
                return;
            }
            string? s = m.C13;
            if (s.IsWhiteSpace())
            {
                return;
            }
            // C13 is JSON for a list of Rlm. A is the pattern, B the kind and C the replacement.
            var list = Thhk.Tod<List<Rlm>>(s!);
            if (!list.HasRow())
            {
                return;
            }
            PageRuleList = OfKind(list!, 1);
            TextRuleList = OfKind(list!, 4);
        }

        private static List<D4R>? OfKind(List<Rlm> list, int n)
        {
            // Kind 1 feeds PageRules and kind 4 feeds TextRules; other kinds are ignored. A kind with no rules
            // yields null, not an empty list.
            List<D4R> w_list = list.Where(p => { return p.B == n; }).Select(p => { return new D4R { Reg = new Regex(p.A), Res = p.C }; }).ToList();
            if (w_list.Count > 0)
            {
                return w_list;
            }
            return null;
        }

        internal static List<D4R>? PageRules { get { return PageRuleList; } }

        internal static List<D4R>? TextRules { get { return TextRuleList; } }
    }
}
