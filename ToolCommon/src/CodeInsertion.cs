using DwrUtility;
using System.Collections.Generic;
using System.Linq;
using Tool.Models;

namespace Tool.Common
{
    /// <summary>
    /// 上传相关：在页面中插入代码
    /// </summary>
    internal class CodeInsertion
    {
        /// <summary>
        /// 加载域源
        /// </summary>
        private static List<KeyValue>? Rules { get; set; } = null;
        /// <summary>
        /// 替换模式
        /// </summary>
        private static int Mode { get; set; } = -1;
        /// <summary>
        /// 初始化源
        /// </summary>
        internal static void Init(SiteSettings m, string url)
        {
            // State is reset on every call, so an early return leaves Apply returning text unchanged.
            Rules = null;
            Mode = -1;
            if (!Gv.A19)
            {
                return;
            }
            // Per-URL settings from Cmst.FindUrlRule take precedence over the global E30 to E37 values,
            // but only when w_b is true and Hd or Bd has a value.
            UrlRule? tdm = Cmst.FindUrlRule(m, url, out bool w_b);
            bool w_b2 = false;
            if (w_b && tdm != null)
            {
                w_b2 = tdm.Hd.HasValue() || tdm.Bd.HasValue();
            }
            if (w_b2)
            {
                // Hd supplies up to four values (A to D) and Bd up to three (E to G), by position
                // after splitting. Missing positions become null through At.
                List<string> list1 = tdm!.Hd.HasValue() ? tdm.Hd.Split(CodeSeparator.Value).Select(p => { return p.Trim(); }).ToList() : [];
                List<string> list2 = tdm!.Bd.HasValue() ? tdm.Bd.Split(CodeSeparator.Value).Select(p => { return p.Trim(); }).ToList() : [];
                SetRules(new InsertionCodes { BeforeHead = At(list1, 0), AfterHead = At(list1, 1), BeforeHeadEnd = At(list1, 2), AfterHeadEnd = At(list1, 3), AfterBody = At(list2, 0), BeforeBodyEnd = At(list2, 1), AfterBodyEnd = At(list2, 2) });
            }
            else if (m.E30)
            {
                SetRules(new InsertionCodes { BeforeHead = m.E31, AfterHead = m.E32, BeforeHeadEnd = m.E33, AfterHeadEnd = m.E34, AfterBody = m.E35, BeforeBodyEnd = m.E36, AfterBodyEnd = m.E37 });
            }
            // Mode is set whether or not any rules were loaded.
            Mode = m.E44;
        }
        /// <summary>
        /// 转换
        /// </summary>
        private static void SetRules(InsertionCodes m)
        {
            List<KeyValue> list = [];
            // A pair adds a rule when either value is non-blank. A null partner is formatted as an
            // empty string.
            if (!m.BeforeHead.IsWhiteSpace() || !m.AfterHead.IsWhiteSpace())
            {
                list.Add(new KeyValue(HtmlMarks.Head, string.Format(HtmlMarks.AroundHead, m.BeforeHead, m.AfterHead)));
            }
            if (!m.BeforeHeadEnd.IsWhiteSpace() || !m.AfterHeadEnd.IsWhiteSpace())
            {
                list.Add(new KeyValue(HtmlMarks.HeadEnd, string.Format(HtmlMarks.AroundHeadEnd, m.BeforeHeadEnd, m.AfterHeadEnd)));
            }
            if (!m.AfterBody.IsWhiteSpace())
            {
                list.Add(new KeyValue(HtmlMarks.Body, string.Format(HtmlMarks.AfterBody, m.AfterBody)));
            }
            if (!m.BeforeBodyEnd.IsWhiteSpace() || !m.AfterBodyEnd.IsWhiteSpace())
            {
                list.Add(new KeyValue(HtmlMarks.BodyEnd, string.Format(HtmlMarks.AroundBodyEnd, m.BeforeBodyEnd, m.AfterBodyEnd)));
            }
            // Rules stays null when no pair qualifies.
            if (list.Count > 0)
            {
                Rules = list;
            }
        }
        private static string? At(List<string> a, int i)
        {
            if (a.Count <= i)
            {
                return null;
            }
            return a[i];
        }
        internal static string Apply(string s, bool b)
        {
            if (Rules == null || Rules.Count == 0)
            {
                return s;
            }
            // In mode 0, only calls with b set are processed.
            if (Mode == 0 && !b)
            {
                return s;
            }
            foreach (var item in Rules)
            {
                // Replacements run in list order, so a later key can match text inserted by an
                // earlier value.
                s = s.Replace(item.Key, item.Value);
            }
            return s;
        }
    }
}
