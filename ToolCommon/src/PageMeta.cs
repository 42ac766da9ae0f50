using DwrUtility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Tool.Models;

namespace Tool.Common
{
    /// <summary>
    /// 上传相关：页面标题、关键词与描述
    /// </summary>
    internal class PageMeta
    {
        /// <summary>
        /// 0=未开启 1=固容量替换 2=分组替换
        /// </summary>
        private static int Mode { get; set; } = 0;
        /// <summary>
        /// 标题源
        /// </summary>
        private static Func<string>? Title { get; set; } = null;
        /// <summary>
        /// 关键词源
        /// </summary>
        private static Func<string>? Keywords { get; set; } = null;
        /// <summary>
        /// 描述源
        /// </summary>
        private static Func<string>? Description { get; set; } = null;
        /// <summary>
        /// 分组源
        /// </summary>
        private static Func<MetaGroup>? NextGroup { get; set; } = null;
        /// <summary>
        /// 自动分组索引
        /// </summary>
        private static int GroupIndex { get; set; } = 0;
        /// <summary>
        /// 0不强制添加 1=强制添加 2=覆盖所有
        /// </summary>
        private static int ForceMode { get; set; } = 0;
        /// <summary>
        /// 三者规则相同的情况下忽略标签中的关键词的作用域
        /// </summary>
        public static List<string>? ReplaceTerms { get; set; } = null;
        /// <summary>
        /// 初始化源
        /// </summary>
        internal static void Init(SiteSettings? m)
        {
            // Every call clears all sources first, so any early return below leaves the feature
            // off (Mode = 0) and Apply returns pages unchanged.
            Mode = 0; Description = Keywords = Title = null; NextGroup = null; ReplaceTerms = null;
            if (m == null)
            {
                return;
            }
            if (!Gv.A19)
            {
                return;
            }
            if (!m.E20)
            {
                return;
            }
            if (m.E21 == null && m.E22 == null && m.E23 == null)
            {
                return;
            }
            // Mode 0: each non-blank text is used as it is for every page. When E24 is set, Tu()
            // is applied once here rather than on each page.
            if (m.E43 == 0)
            {
                if (!m.E21.IsWhiteSpace())
                {
                    string sw = m.E24 ? m.E21.DecodeEntities() : m.E21;
                    Title = () => { return sw; };
                }
                if (!m.E22.IsWhiteSpace())
                {
                    string sc = m.E24 ? m.E22.DecodeEntities() : m.E22;
                    Keywords = () => { return sc; };
                }
                if (!m.E23.IsWhiteSpace())
                {
                    string sh = m.E24 ? m.E23.DecodeEntities() : m.E23;
                    Description = () => { return sh; };
                }
                // Mode becomes 1 even when every text is blank. Title, Keywords and Description then stay null and Apply
                // changes nothing.
                Mode = 1;
            }
            else if (m.E43 == 1)
            {
                // Mode 1: each text is split into a list, and every call picks a random entry.
                // Title, keywords and description are drawn independently, so they need not come
                // from the same line.
                if (!m.E21.IsWhiteSpace())
                {
                    List<string> sx = SplitLines(m.E21, m.E24);
                    Title = () => { return sx.GetRandomRecord(); };
                }
                if (!m.E22.IsWhiteSpace())
                {
                    List<string> su = SplitLines(m.E22, m.E24);
                    Keywords = () => { return su.GetRandomRecord(); };
                }
                if (!m.E23.IsWhiteSpace())
                {
                    List<string> ss = SplitLines(m.E23, m.E24);
                    Description = () => { return ss.GetRandomRecord(); };
                }
                Mode = 1;
            }
            else if (m.E43 == 2)
            {
                // Mode 2 needs all three texts. They are paired by position, so entry i of each
                // list forms one group.
                if (m.E21.HasValue() && m.E22.HasValue() && m.E23.HasValue())
                {
                    List<string> sq = SplitLines(m.E21, m.E24), se = SplitLines(m.E22, m.E24), sr = SplitLines(m.E23, m.E24);
                    // Counts must match and be positive. For example, 3 titles, 3 keyword lines
                    // and 2 descriptions give no groups. NextGroup then stays null while Mode is still 2, so
                    // Apply leaves pages unchanged.
                    if (sq.Count == se.Count && se.Count == sr.Count && sr.Count > 0)
                    {
                        List<MetaGroup> ro = []; for (int i = 0; i < sq.Count; i++) { ro.Add(new() { Title = sq[i], Keywords = se[i], Description = sr[i] }); }
                        object lo = new();
                        /*自动分组*/
                        int rr = 0;
                        // When CurrentSiteType is SiteType.One, the cursor resumes from the GroupIndex saved by earlier
                        // calls. It wraps to 0 if the new list is shorter.
                        if (AppState.CurrentSiteType == SiteType.One)
                        {
                            rr = GroupIndex;
                            if (rr >= ro.Count)
                            {
                                rr = 0;
                            }
                        }
                        // Groups are handed out round-robin. The lock keeps concurrent callers
                        // from reading or advancing the shared cursor at the same time. With 3
                        // groups, calls return groups 0, 1, 2, 0, and so on. GroupIndex always holds the
                        // index of the next group.
                        NextGroup = () =>
                        {
                            lock (lo)
                            {
                                MetaGroup rx = ro[rr];
                                rr += 1;
                                if (rr >= ro.Count)
                                {
                                    rr = 0;
                                }
                                GroupIndex = rr;
                                return rx;
                            }
                        };
                    }
                }
                Mode = 2;
            }
            ForceMode = m.E29;
            if (m.E45.HasValue())
            {
                // ReplaceTerms keeps only non-blank, trimmed entries. It stays null when none remain.
                List<string> w_ps = m.E45!.Split([TermSeparator.Text], Co.Ree).Where(p => { return p.HasValue(); }).Select(p => { return p.Trim(); }).ToList();
                if (w_ps.Count > 0)
                {
                    ReplaceTerms = w_ps;
                }
            }
        }
        private static List<string> SplitLines(string s, bool b)
        {
            // Empty pieces are dropped, so consecutive separators never produce blank entries.
            return s.Split([MetaCrLf.Text, MetaLf.Text], Co.Ree).Where(p => { return p.HasValue(); }).Select(p => { return b ? p.DecodeEntities() : p; }).ToList();
        }
        /// <summary>
        /// 替换源
        /// </summary>
        /// <param name="s">代码文本</param>
        /// <param name="ih">整页替换直接返回</param>
        /// <returns></returns>
        internal static string Apply(string s, bool ih)
        {
            if (s.IsWhiteSpace())
            {
                return s;
            }
            if (Mode == 0)
            {
                //没有开启
                return s;
            }
            // With ForceMode == 0, a page is changed only when the caller passes ih.
            if (ForceMode == 0 && !ih)
            {
                return s;
            }
            // sw holds the keywords just applied. It stays empty when there is no keyword source,
            // and that skips the ReplaceTerms step.
            string sw = string.Empty;
            if (Mode == 1)
            {
                if (Title != null)
                {
                    s = s.SetHtmlTitle(Title());
                }
                if (Keywords != null)
                {
                    sw = Keywords();
                    s = s.SetHtmlKeywords(sw);
                }
                if (Description != null)
                {
                    s = s.SetHtmlDescription(Description());
                }
            }
            else if (Mode == 2 && NextGroup != null)
            {
                MetaGroup m = NextGroup();
                sw = m.Keywords;
                s = s.SetHtmlTitle(m.Title);
                s = s.SetHtmlKeywords(sw);
                s = s.SetHtmlDescription(m.Description);
            }
            // At most one replacement is made per page. The first ReplaceTerms entry found at or after the
            // HeadCloseTag.Text position is replaced by the first non-blank term of sw.
            if (ReplaceTerms.HasRow() && sw.HasValue())
            {
                int index = s.IndexOf(HeadCloseTag.Text, System.StringComparison.OrdinalIgnoreCase);
                if (index < 0)
                {
                    index = 0;//没有找到head标签还是替换吧。
                }
                foreach (string item in ReplaceTerms!)
                {
                    int n = s.IndexOf(item, index, System.StringComparison.OrdinalIgnoreCase);
                    if (n >= 0)
                    {
                        string? s2 = sw.Split([KeywordComma.Text, KeywordWideComma.Text], Co.Ree).Select(p => { return p.Trim(); }).FirstOrDefault(p => { return p.HasValue(); });
                        // The loop also stops if sw has no usable term, so later ReplaceTerms entries are
                        // not tried.
                        if (s2 == null)
                        {
                            break;
                        }
                        StringBuilder sb = new(s);
                        sb.Remove(n, item.Length);
                        sb.Insert(n, s2);
                        s = sb.ToString();
                        break;
                    }
                }
            }
            return s;
        }
    }
}
