/*
 * Cuts text into groups of GroupLines consecutive lines, skipping SkipLines lines after each
 * group, and joins them back with SplitterCrLf.Text plus SkipLines extra separators per group.
 * Split chains ToGroups and Join, and msgs reports a dropped short trailing group.
 */
using DwrUtility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Tool.Models;

namespace Tool.Common
{
    /// <summary>
    /// 文本划分
    /// </summary>
    internal class TextSplitter
    {
        /// <summary>
        /// 组数量
        /// </summary>
        private int GroupLines { get; set; }
        /// <summary>
        /// 推后行数
        /// </summary>
        private int SkipLines { get; set; }
        internal TextSplitter(int g, int r)
        {
            GroupLines = g; SkipLines = r;
        }
        /// <summary>
        /// 调用划分
        /// </summary>
        internal string Split(string s, out List<string> msgs)
        {
            return Join(ToGroups(s, out msgs));
        }
        /// <summary>
        /// 划分
        /// </summary>
        internal List<string[]>? ToGroups(string s, out List<string> msgs)
        {
            msgs = [];
            if (s.IsWhiteSpace())
            {
                return null;
            }
            int jg = GroupLines - 1;
            List<string[]> rs = [];
            string[] xs = s.Split(NewLineChar.Value);
            int fz = 0;
            for (int i = 0; i < xs.Length; i++)
            {
                fz++;
                if (i + jg >= xs.Length)
                {
                    // fz is the 1-based number of the group that could not be filled.
                    msgs.Add(string.Format(So.ShortGroupDropped, fz));
                    break;
                }
                string[] ys = new string[GroupLines];
                for (int j = 0; j < GroupLines; j++)
                {
                    ys[j] = xs[i + j];
                }
                rs.Add(ys);
                // The loop's own i++ adds one more, so the next group starts GroupLines +
                // SkipLines lines later.
                i += jg + SkipLines;
            }
            if (rs.Count == 0)
            {
                // Null, not an empty list, when no full group fits. Join then returns an empty
                // string.
                return null;
            }
            return rs;
        }
        /// <summary>
        /// 组合
        /// </summary>
        internal string Join(List<string[]>? rs)
        {
            if (!rs.HasRow())
            {
                return string.Empty;
            }
            string fh = SplitterCrLf.Text;
            List<string?> xs = [];
            foreach (string[] item in rs!)
            {
                StringBuilder ysd = new(string.Join(fh, item));
                // r separators follow each group before joining. Groups [a,b] and [c,d] with r = 1
                // give "a|b||c|d|", where | stands for SplitterCrLf.Text.
                for (int i = 0; i < SkipLines; i++)
                {
                    ysd.Append(fh);
                }
                xs.Add(ysd.ToString());
            }
            return string.Join(fh, xs);
        }
    }
}
