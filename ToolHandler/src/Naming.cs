namespace Tool.Handler
{
    using DwrUtility;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Tool.Common;
    using Tool.Models;

    /// <summary>
    /// 取消检查
    /// </summary>
    internal static class CancelCheck
    {
        internal static bool IsCancelled(CancelSource cts)
        {
            return cts.IsCancel();
        }
    }

    /// <summary>
    /// 网址的查询串
    /// </summary>
    internal static class QuerySplitter
    {
        /// <summary>
        /// 有查询串时 key 为去掉查询串的网址，part 为查询串（不含 ?），返回 true
        /// </summary>
        internal static bool TrySplit(string url, ref string key, ref string part)
        {
            int i = url == null ? -1 : url.IndexOf('?');
            if (i < 0)
            {
                return false;
            }
            key = url.Substring(0, i);
            part = url.Substring(i + 1);
            return true;
        }
    }

    /// <summary>
    /// 按网址给各类记录定目录和文件名
    /// </summary>
    internal static class NameFromUrl
    {
        internal static void SetPage(D6 p, NamingContext pm) => SetPathAndName(p, HomePage.Name);

        internal static void SetImage(D13 p, NamingContext pm) => SetPathAndName(p, "");

        internal static void SetOtherFile(D19 p, NamingContext pm) => SetPathAndName(p, "");

        internal static void SetStyle(D15 p, NamingContext pm) => SetPathAndName(p, "");

        internal static void SetFile(D20 p, NamingContext pm) => SetPathAndName(p, "");

        /// <summary>
        /// 已有目录和文件名的记录不变（网页的 D20 记录已由 PageNaming 命名）。否则目录为网址路径（以 / 结尾），
        /// 文件名为最后一段去掉扩展名，空时用 dn；查询串要区分时文件名后接 _ 和查询串
        /// </summary>
        private static void SetPathAndName(INamingRecord p, string dn)
        {
            if (!p.FilePath.IsWhiteSpace() && !p.FileName.IsWhiteSpace())
            {
                return;
            }
            string key = null, q = null;
            bool hq = QuerySplitter.TrySplit(p.ObjectUrl, ref key, ref q);
            Uri u = (hq ? key : p.ObjectUrl).ToUri();
            string path = u == null ? SiteRoot.Dir : Uri.UnescapeDataString(u.AbsolutePath);
            int i = path.LastIndexOf('/');
            string n = path.Substring(i + 1);
            int d = n.LastIndexOf('.');
            n = d > 0 ? n.Substring(0, d) : n;
            p.FilePath = path.Substring(0, i + 1);
            p.FileName = (n.IsWhiteSpace() ? dn : n) + (p.Qy && hq ? "_" + q : "");
        }
    }

    /// <summary>
    /// 文件名清理
    /// </summary>
    internal static class FileNameCleaner
    {
        internal static string RemoveInvalidChars(string s) => DownloadPathHelper.RemoveInvalidChars(s);
    }

    /// <summary>
    /// 重名检查
    /// </summary>
    internal static class NameClashFinder
    {
        /// <summary>
        /// 同一目录下同名（含扩展名）而内容不同的记录：目录 → 文件名 → 第一条和内容与它不同的记录
        /// （与第一条内容相同的仍用这个名字）；set 为所有已用的完整名
        /// </summary>
        internal static Dictionary<string, Dictionary<string, List<T>>> Find<T>(List<T> urls, out HashSet<string> set) where T : INamingRecord
        {
            set = new HashSet<string>(Comparers.IgnoreCase);
            var d = new Dictionary<string, Dictionary<string, List<T>>>(Comparers.IgnoreCase);
            foreach (var g in urls.Where(p => !p.FileName.IsWhiteSpace()).GroupBy(p => string.Format(DirNameExt.Format, p.FilePath, p.FileName, p.FileExtensionName), Comparers.IgnoreCase))
            {
                set.Add(g.Key);
                if (g.Select(p => p.Md5Value ?? "").Distinct().Count() <= 1)
                {
                    continue;
                }
                T f = g.First();
                var ls = g.Where(p => p.Equals(f) || (p.Md5Value ?? "") != (f.Md5Value ?? "")).ToList();
                if (!d.TryGetValue(f.FilePath ?? "", out var n))
                {
                    d.Add(f.FilePath ?? "", n = new Dictionary<string, List<T>>(Comparers.IgnoreCase));
                }
                n.Add(string.Format(NameExt.Format, f.FileName, f.FileExtensionName), ls);
            }
            return d;
        }
    }

    /// <summary>
    /// 完整版本的检查：返回 15 项
    /// </summary>
    internal static class Ywll
    {
        internal static string[] A() => Enumerable.Repeat(string.Empty, 15).ToArray();
    }

    /// <summary>
    /// 扩展名是否并入文件名（否：扩展名单独保存）
    /// </summary>
    internal static class ExtensionFolding
    {
        internal static bool IsEnabled() => false;
    }

    /// <summary>
    /// 路径模式（与 Tz.Sk、Tz.Ka 比较）
    /// </summary>
    internal static class Nv
    {
        internal static string A1 { get; set; } = "";
    }

    /// <summary>
    /// 授权字符串：空为未授权
    /// </summary>
    internal static class Knc
    {
        internal const string B = "";
    }
}
