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
        private static List<CompiledReplaceRule>? PageRuleList { get; set; } = null;
        private static List<CompiledReplaceRule>? TextRuleList { get; set; } = null;

        internal static void Init(SiteSettings m)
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
            // C13 is JSON for a list of ReplaceRule. A is the pattern, B the kind and C the replacement.
            var list = JsonHelper.FromJson<List<ReplaceRule>>(s!);
            if (!list.HasRow())
            {
                return;
            }
            PageRuleList = OfKind(list!, 1);
            TextRuleList = OfKind(list!, 4);
        }

        private static List<CompiledReplaceRule>? OfKind(List<ReplaceRule> list, int n)
        {
            // Kind 1 feeds PageRules and kind 4 feeds TextRules; other kinds are ignored. A kind with no rules
            // yields null, not an empty list.
            List<CompiledReplaceRule> w_list = list.Where(p => { return p.B == n; }).Select(p => { return new CompiledReplaceRule { Pattern = new Regex(p.A), Replacement = p.C }; }).ToList();
            if (w_list.Count > 0)
            {
                return w_list;
            }
            return null;
        }

        internal static List<CompiledReplaceRule>? PageRules { get { return PageRuleList; } }

        internal static List<CompiledReplaceRule>? TextRules { get { return TextRuleList; } }
    }
}
