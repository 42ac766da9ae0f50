/*
 * Shared helpers for the site tool: they pick the per-URL rule from the settings, rename records
 * that would land on the same file, and parse the recorded dynamic-request file into one
 * RecordedRequest per method. They also apply such a record to an HttpListenerResponse, read the
 * site rules JSON, and offer small URL, text and random utilities. The request side runs in order:
 * TryParse builds the records, an MD5 key passed in picks entries in them, and ResponseHeaders
 * sets type, status and redirect from those entries. RenameDuplicates changes records in place and
 * adds to the caller's path set; nothing is written to storage here.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using DwrUtility;
using DwrUtility.Randoms;
using Tool.Models;

namespace Tool.Common
{
    /// <summary>
    /// 按网址取规则；重名文件改名
    /// </summary>
    internal static class Cmst
    {
        /// <summary>
        /// Filled with the type name and the number of records renamed across all folders of one
        /// call.
        /// </summary>
        private const string RenamedFormat = "{0}：{1} 个重名文件已改名";

        /// <summary>
        /// 第一条 K 出现在 url 中的规则（不分大小写）
        /// </summary>
        internal static UrlRule? FindUrlRule(SiteSettings m, string url, out bool found)
        {
            // Null settings, a null rule list, null rules and rules with an empty K are all
            // skipped, so the result is null rather than an exception. The first match in list
            // order wins, so a K of "/a" placed before "/a/b" also matches "/a/b/c" and hides the
            // later rule.
            UrlRule? r = m?.Tds?.FirstOrDefault(p => p != null && p.K.HasValue() && url.IsContains(p.K!));
            found = r != null;
            return r;
        }

        /// <summary>
        /// d：目录 → 文件名 → 重名的记录。每组第一条不动，其余加序号，直到 set 里没有这个名字
        /// （set 存 目录+文件名+扩展名）
        /// </summary>
        internal static void RenameDuplicates<T>(Dictionary<string, Dictionary<string, List<T>>> d, HashSet<string> set, ProgressSink rpt, string typeName) where T : INamingRecord
        {
            int c = 0;
            foreach (var folder in d.Values)
            {
                foreach (var list in folder.Values)
                {
                    for (int i = 1; i < list.Count; i++)
                    {
                        T p = list[i];
                        // Copied before the loop because FileName is overwritten below, and the
                        // number must be appended to the unchanged name.
                        string name = p.FileName;
                        int n = 1;
                        // The candidate has the same shape as the entries in set, so set must
                        // already hold every path in use. Example: FilePath "/p/", FileName "a",
                        // extension ".html", with set holding "/p/a1.html": n goes 1 → 2 and the
                        // record becomes "a2".
                        while (set.Contains(p.FilePath + name + n + p.FileExtensionName))
                        {
                            n++;
                        }
                        p.FileName = name + n;
                        // Adding the new path at once makes the next duplicate skip it, so a third
                        // "a" in that group becomes "a3". Only the records' own FilePath is used
                        // here, never the dictionary keys of d.
                        set.Add(p.FilePath + p.FileName + p.FileExtensionName);
                        c++;
                    }
                }
            }
            // One report per call, after all folders, with the running total in c.
            Obe.Report(rpt, string.Format(RenamedFormat, typeName, c));
        }
    }

    /// <summary>
    /// 动态请求文件的解析
    /// </summary>
    internal static class RequestFileParser
    {
        private const string SkipQueryKey = "Skip-Query";
        private const string SkipBodyKey = "Skip-Body";
        private const string FilePrefix = "File-";

        /// <summary>
        /// 文本里每个 {…} 是一个请求：method、url（应答文件格式）、data（默认应答文件）、
        /// Content-Type、Skip-Query/Skip-Body（算 MD5 前去掉的正则）、File-MD5（指定应答文件）、
        /// MD5: 状态码 [转向地址]。每种方法取第一个；一个也解析不出时返回 false
        /// </summary>
        internal static bool TryParse(string txt, out Dictionary<RequestMethod, RecordedRequest> ds)
        {
            // Created before parsing so the out value is an empty dictionary, not null, even when
            // false is returned. Null text is parsed as empty.
            ds = new Dictionary<RequestMethod, RecordedRequest>();
            foreach (string b in RequestBlockParser.Blocks(txt ?? ""))
            {
                // A block without a method or url is dropped. Alias members of RequestMethod count
                // as the same key, so a later block using an alias of a taken method is dropped
                // too.
                if (!RequestBlockParser.TryGetMethod(b, out RequestMethod mth) || ds.ContainsKey(mth) || !RequestBlockParser.TryGetUrl(b, out string path))
                {
                    continue;
                }
                var m = new RecordedRequest { FileFormat = path };
                if (RequestBlockParser.TryGetData(b, out string dv))
                {
                    m.DefaultFile = dv;
                }
                if (HeaderFieldParser.CountContentType(b) > 0 && HeaderFieldParser.TryGetContentType(b, out string ct))
                {
                    m.ContentType = ct;
                }
                if (StatusLineParser.TryGetStatuses(b, out Dictionary<string, int> sc))
                {
                    m.StatusCodes = sc;
                }
                if (StatusLineParser.TryGetMd5Lines(b, out Dictionary<string, string> hh))
                {
                    // Only keyed lines whose value is a status followed by a space and more text
                    // become redirects, with the trimmed text after the first space as the target.
                    // Example: "abc: 302 /new" gives Redirects["abc"] = "/new". The "" key is left
                    // out, so unlike status codes a redirect is never shared by all requests.
                    m.Redirects = hh.Where(p => p.Key != "" && StatusLineParser.TryGetStatus(p.Value, out _) && p.Value.Trim().Contains(' '))
                        .ToDictionary(p => p.Key, p => p.Value.Trim().Substring(p.Value.Trim().IndexOf(' ') + 1).Trim());
                }
                if (HeaderFieldParser.TryGetFields(b, out Dictionary<string, string> hs))
                {
                    // Both patterns are built with the Regex constructor, so an invalid pattern
                    // throws out of TryParse instead of skipping the block.
                    m.SkipQuery = ReadRegex(hs, SkipQueryKey);
                    m.SkipBody = ReadRegex(hs, SkipBodyKey);
                    // The prefix is matched ignoring case and the rest is lowercased, e.g.
                    // "File-ABC: 'x.json'" gives Files["abc"] = "x.json". Two keys that differ
                    // only in case after the prefix end up equal, and ToDictionary throws on them.
                    m.Files = hs.Where(p => p.Key.StartsWith(FilePrefix, StringComparison.OrdinalIgnoreCase))
                        .ToDictionary(p => p.Key.Substring(FilePrefix.Length).ToLowerInvariant(), p => p.Value.Trim('"', '\''));
                }
                ds.Add(mth, m);
            }
            return ds.Count > 0;
        }

        private static Regex? ReadRegex(Dictionary<string, string> hs, string k)
        {
            // The key is matched ignoring case. With no match, FirstOrDefault yields the default
            // pair, whose null Value gives a null result; surrounding quotes are removed before
            // the pattern is built.
            string? v = hs.FirstOrDefault(p => p.Key.Equals(k, StringComparison.OrdinalIgnoreCase)).Value?.Trim('"', '\'');
            return v.HasValue() ? new Regex(v!) : null;
        }
    }

    /// <summary>
    /// 按记录设置应答头
    /// </summary>
    internal static class ResponseHeaders
    {
        internal static void SetContentType(ref HttpListenerResponse r, RecordedRequest m, string md5)
        {
            // Without a ContentType the response keeps the type it already had.
            if (m.ContentType.HasValue())
            {
                r.ContentType = m.ContentType;
            }
        }

        internal static void SetStatusCode(ref HttpListenerResponse r, RecordedRequest m, string md5)
        {
            // The entry for this MD5 wins over the shared "" entry. With neither, the status is
            // left as it was.
            if (m.StatusCodes != null && (m.StatusCodes.TryGetValue(md5, out int s) || m.StatusCodes.TryGetValue("", out s)))
            {
                r.StatusCode = s;
            }
        }

        internal static void SetRedirect(ref HttpListenerResponse r, RecordedRequest m, string md5)
        {
            // Only an exact MD5 match sets the target, since TryParse never stores a "" key here.
            // The status code is not touched in this method.
            if (m.Redirects != null && m.Redirects.TryGetValue(md5, out string? u))
            {
                r.RedirectLocation = u;
            }
        }
    }

    /// <summary>
    /// 读站点规则文件
    /// </summary>
    internal static class RulesFileReader
    {
        /// <summary>
        /// 文件不存在、读不了或内容不对时返回 null，不抛异常
        /// </summary>
        internal static SiteRules? Read(string file)
        {
            // Any exception, from reading or from JSON, ends in null, so a null result can't tell
            // a missing file from a broken one.
            try
            {
                return File.Exists(file) ? JsonHelper.FromJson<SiteRules>(File.ReadAllText(file, Encoding.UTF8)) : null;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }

    /// <summary>
    /// 网址的查询串
    /// </summary>
    internal static class UrlQuery
    {
        /// <summary>
        /// 完整网址或 RawUrl 中 ? 之后（# 之前）的部分，没有时为空
        /// </summary>
        internal static string Get(string url)
        {
            if (url == null)
            {
                return "";
            }
            // The fragment is cut first so a '?' after '#' is not taken as the start of the query.
            // Example: "/a?x=1#f?y" gives "x=1", and "/a#f?y" gives "".
            int h = url.IndexOf('#');
            if (h >= 0)
            {
                url = url.Substring(0, h);
            }
            int q = url.IndexOf('?');
            return q < 0 ? "" : url.Substring(q + 1);
        }
    }

    internal static class UrlPath
    {
        /// <summary>
        /// 路径解码（+ 保持不变）
        /// </summary>
        internal static string Decode(string path)
        {
            // %xx sequences, %2B included, become characters, while a literal '+' stays a plus
            // instead of turning into a space.
            return Uri.UnescapeDataString(path ?? "");
        }
    }

    /// <summary>
    /// 规则查找：A 改写（ps），B 文件不存在时的转向（ls）
    /// </summary>
    internal static class RuleLookup
    {
        internal static bool TryRewrite(Dictionary<string, string> d, string key, out string val)
        {
            // val is null whenever false is returned. The checks keep TryGetValue from throwing on
            // a null key and avoid a null table.
            val = null!;
            return d != null && key != null && d.TryGetValue(key, out val!);
        }

        internal static bool TryFallback(Dictionary<string, string> d, string key, out string val)
        {
            // Same lookup as TryRewrite, used under its own name for the fallback table.
            return TryRewrite(d, key, out val);
        }
    }

    /// <summary>
    /// 文字与列表的小扩展
    /// </summary>
    internal static class TextExt
    {
        /// <summary>
        /// 把粘贴来的 HTML 实体（如 &amp;#26631;）还原成文字，写入页面时再统一编码
        /// </summary>
        internal static string DecodeEntities(this string s)
        {
            // Decodes one level only: text that was encoded twice still holds one level of
            // entities afterwards.
            return WebUtility.HtmlDecode(s);
        }

        /// <summary>
        /// 文件中去掉首尾空白后不为空的行
        /// </summary>
        internal static List<string> ReadNonBlankLines(this string filePath)
        {
            // Reads the whole file as UTF-8 at once; a missing file throws from File.ReadAllLines
            // instead of giving an empty list.
            return File.ReadAllLines(filePath, Encoding.UTF8).Select(p => p.Trim()).Where(p => p.Length > 0).ToList();
        }

        /// <summary>
        /// 随机取 n 个（可重复）
        /// </summary>
        internal static IEnumerable<string> TakeRandom(this List<string> l, int n)
        {
            // ToList fixes the picks, so enumerating the result twice gives the same items. n = 0
            // gives an empty list.
            return Enumerable.Range(0, n).Select(_ => l[RandomHelper.New(0, l.Count)]).ToList();
        }

        /// <summary>
        /// 随机数 + 1，即 1..v
        /// </summary>
        internal static int RandomUpTo(this int v)
        {
            // Example: v = 3 calls RandomHelper.New(1, 4).
            return RandomHelper.New(1, v + 1);
        }
    }

    /// <summary>
    /// 调试标志：为 true 时关掉随机子目录
    /// </summary>
    internal static class Lix
    {
        internal static bool A15 { get; set; }
    }

    /// <summary>
    /// 程序自带的数据项（Id 由 NewId 生成）
    /// </summary>
    internal class Kys
    {
        internal Guid Id { get; set; }
        internal string A { get; set; } = "";
        internal string B { get; set; } = "";

        internal static readonly List<Kys> A9 =
        [
            new() { Id = new Guid("7f760000-9611-ee4a-abb0-08df5a4c7fb3") },
            new() { Id = new Guid("7f760000-9611-ee4a-ace6-08df5a4c7fb3") },
            new() { Id = new Guid("7f760000-9611-ee4a-acf0-08df5a4c7fb3") },
        ];
    }

    /// <summary>
    /// 与 Kys.A9 各项时间戳对应的片段
    /// </summary>
    internal static class Gs
    {
        internal static readonly IList<string> GetGs = new List<string> { "6393289567", "6393289567", "6393289567" };
    }

    /// <summary>
    /// 检查未通过时的日志
    /// </summary>
    internal static class Sg
    {
        internal const string Pl = "调试状态下不使用随机子目录";
        internal const string Ys = "数据检查未通过，不使用随机子目录";
    }

    /// <summary>
    /// 完整性数据：Tj[13][1] 与 F[19] 相同
    /// </summary>
    internal static class Vrbil
    {
        internal static readonly string[] Tj = ["robots", "sitemap", "logo", "favicon", "index.html", "index.htm", "title", "keywords", "description", "code", "link", "filter", "retry", "ajax"];
    }

    internal static class Kiuh
    {
        internal static readonly char[] F = "0123456789abcdefghij".ToCharArray();
    }

    /// <summary>
    /// 功能清单与重试功能的标记
    /// </summary>
    internal static class Lmur
    {
        internal const string D8 = "robots,sitemap,tdk,code,link,filter,retry,timestamp";
    }

    internal static class Dgx
    {
        /// <summary>
        /// Same text as the retry entry in Lmur.D8 and in Vrbil.Tj.
        /// </summary>
        internal const string Yc = "retry";
    }
}
