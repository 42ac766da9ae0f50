using DwrUtility;
using System;
using Tool.Models;

namespace Tool.Common
{
    /// <summary>
    /// 内链追加
    /// </summary>
    internal class InternalLink
    {
        private static bool On { get; set; } = false;
        private static InternalLinkMode Mode { get; set; } = InternalLinkMode.A;
        private static string? BaseUrl { get; set; } = null;

        /// <summary>
        /// 初始化设置
        /// </summary>
        internal static void Init(SiteSettings m, string url)
        {
            // Reset first, so an early return leaves Apply returning html unchanged.
            On = false; Mode = InternalLinkMode.A; BaseUrl = null;
            if (!Gv.A19)
            {
                return;
            }
            UrlRule? tdm = Cmst.FindUrlRule(m, url, out bool w_b);
            // A per-URL link U takes precedence over global E42, but the mode still comes from
            // global E41.
            if (w_b && tdm != null && tdm.U.HasValue())
            {
                On = true;
                Mode = (InternalLinkMode)m.E41;
                BaseUrl = tdm.U;
                return;
            }
            if (m.E40)
            {
                On = true;
                Mode = (InternalLinkMode)m.E41;
                BaseUrl = m.E42;
            }
        }

        /// <summary>
        /// 处理 html 文本
        /// </summary>
        /// <param name="path">处理的文件的原始相对路径</param>
        internal static string Apply(string html, string path)
        {
            if (!On)
            {
                return html;
            }
            // Under InternalLinkMode.A, a page whose file name equals Qk.IndexHtml is left unchanged.
            if (Mode == InternalLinkMode.A)
            {
                if (Obe.GetFileName(path).IsEquals(Qk.IndexHtml))
                {
                    return html;
                }
            }
            string href = string.Format(HtmlMarks.LinkHref, BaseUrl, path);
            // Every occurrence of HtmlMarks.LinkMark is replaced with a link built from BaseUrl and the page's
            // relative path. Pages without that marker come back unchanged.
            return html.Replace(HtmlMarks.LinkMark, string.Format(HtmlMarks.LinkTag, href));
        }
    }
}
