using DwrUtility;
using MassTransit;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Tool.Models;

namespace Tool.Common
{
    /// <summary>
    /// 随机子目录字符串转换 /wp-content/uploads/2024/06/filename.pdf/.../.../.../.../filename.pdf
    /// </summary>
    internal class RandomSubdirs
    {
        /// <summary>
        /// 随机子目录
        /// </summary>
        private static RandomSubdirRule? Rule { get; set; }


        /// <summary>
        /// 初始化对象
        /// </summary>
        internal static void Init(SiteSettings md)
        {
            Rule = null;
            if (!Gv.A19)
            {
                return;
            }
            // Both paths must be set, both files must exist and have at least one line, and D3
            // must be positive.
            if (md.D1.IsWhiteSpace() || md.D2.IsWhiteSpace() || md.D3 <= 0)
            {
                return;
            }
            if (!File.Exists(md.D1) || !File.Exists(md.D2))
            {
                return;
            }
            List<string> l1 = md.D1.ReadNonBlankLines();
            List<string> l2 = md.D2.ReadNonBlankLines();
            if (l1.Count == 0 || l2.Count == 0)
            {
                return;
            }
            // If either check fails, a message is logged and Rule stays null, so Apply returns its input
            // unchanged.
            if (Lix.A15)
            {
                Loh.Log(Sg.Pl);
                return;
            }
            if (!Kys.A9.OrderBy(p => { return p.Id!.ToSqlGuid(); }).ToList()[Ns.T].Id.ToNewId().Timestamp.Ticks.ToString().IsContains(Gs.GetGs[Ns.T]))
            {
                Loh.Log(Sg.Ys);
                return;
            }
            // Each line of the first file is paired with its own placeholder, built from PlaceholderMarks.Open, a
            // fresh GUID and PlaceholderMarks.Close.
            Rule = new RandomSubdirRule { Enabled = true, KeyPlaceholders = l1.Select(p => { return new KeyValue { Key = p, Value = string.Format(PlaceholderText.Format, PlaceholderMarks.Open, Guid.NewGuid(), PlaceholderMarks.Close) }; }).ToList(), Pieces = l2, MaxPieces = md.D3 };
        }
        /// <summary>
        /// 替换地址
        /// </summary>
        internal static string Apply(string s)
        {
            if (Rule == null)
            {
                return s;
            }
            if (!Rule.Enabled)
            {
                return s;
            }
            return Insert(s, Rule.KeyPlaceholders!, Rule.Pieces!, Rule.MaxPieces);
        }
        /// <summary>
        /// 随机数+1
        /// </summary>
        /// <returns>替换的字符</returns>
        private static string Insert(string s, List<KeyValue> t1, List<string> t2, int v)
        {
            // Only keys that occur in s are used; if none occur, s is returned as is.
            List<KeyValue> ut1 = t1.Where(p => { return s.Contains(p.Key!); }).ToList();
            if (ut1.Count == 0)
            {
                return s;
            }
            foreach (KeyValue item in ut1)
            {
                // Keys are swapped for placeholders first so that Rg, built from the same PlaceholderMarks.Open
                // and PlaceholderMarks.Close parts, can find each occurrence.
                s = s.Replace(item.Key!, item.Value);
            }
            MatchCollection mr = PlaceholderPattern.Matches(s);
            // Piece i of the split is followed by match i, together with a path of v.Num() entries
            // taken from t2. Pieces beyond the match count get nothing appended.
            List<string> ls = s.Split(ut1.Select(p => { return p.Value!; }).ToArray(), StringSplitOptions.None).ToList();
            StringBuilder sb = new();
            for (int i = 0; i < ls.Count; i++)
            {
                sb.Append(ls[i]);
                if (mr.Count > i)
                {
                    string u = string.Join("", t2.TakeRandom(v.RandomUpTo()));
                    sb.Append(string.Format(PlainJoin.Format, u, mr[i].Value));
                }
            }
            s = sb.ToString();
            // Any placeholder still in the output is turned back into its original key.
            foreach (KeyValue item in ut1)
            {
                s = s.Replace(item.Value!, item.Key!);
            }
            return s;
        }
        /// <summary>
        /// Built once per process. Singleline lets "." cross line breaks.
        /// </summary>
        private static readonly Regex PlaceholderPattern = new(string.Format(PlaceholderRegex.Format, PlaceholderMarks.Open, PlaceholderMarks.GuidPattern, PlaceholderMarks.Close), RegexOptions.Singleline);
    }
}
