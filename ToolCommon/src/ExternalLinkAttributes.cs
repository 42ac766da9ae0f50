/*
 * Keeps a list of up to three attribute name/value pairs, chosen by SiteSettings flags in Init,
 * and adds them to the nodes an HtmlAgilityPack document returns for Tw.Zd in Apply. Until Init
 * has run, or whenever one of its gates fails, the list is null and Apply does nothing.
 */
using DwrUtility;
using HtmlAgilityPack;
using System.Collections.Generic;
using Tool.Models;

namespace Tool.Common
{
    /// <summary>
    /// 添加外链设置的 rel 属性
    /// </summary>
    internal class ExternalLinkAttributes
    {
        private static List<KeyValue>? Attributes { get; set; } = null;
        /// <summary>
        /// 初始化设置
        /// </summary>
        internal static void Init(SiteSettings m)
        {
            // Cleared first, so a failed gate on a later call also leaves Apply doing nothing.
            Attributes = null;
            if (!Gv.A19)
            {
                return;
            }
            if (!m.R10)
            {
                return;
            }
            // If none of the three options is on, Attributes stays null rather than becoming an empty list.
            if (!m.R11 && !m.R12 && !m.R13)
            {
                return;
            }
            Attributes = [];
            if (m.R11)
            {
                Attributes.Add(new KeyValue(Tw.Dq, Tw.Js));
            }
            if (m.R12)
            {
                Attributes.Add(new KeyValue(Tw.Pn, string.Empty));
            }
            if (m.R13)
            {
                Attributes.Add(new KeyValue(Tw.Kv, string.Empty));
            }
        }
        /// <summary>
        /// 处理
        /// </summary>
        internal static void Apply(ref HtmlDocument doc)
        {
            if (Attributes == null || Attributes.Count == 0)
            {
                return;
            }
            var htmlNodes = doc.QuerySelectorAll(Tw.Zd);
            if (!htmlNodes.HasRow())
            {
                return;
            }
            foreach (KeyValue item in Attributes)
            {
                foreach (HtmlNode w_n4 in htmlNodes)
                {
                    // An attribute the node already has is left as it is, whatever its value, so
                    // running Apply twice adds nothing new.
                    if (w_n4.Attributes[item.Key] == null)
                    {
                        w_n4.Attributes.Add(item.Key, item.Value);
                    }
                }
            }
        }
    }
}
