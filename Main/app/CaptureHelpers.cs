/*
 * Small rules used while capturing: where a site's data lives, which addresses and responses get
 * recorded, and how ignored parameters are stripped from query strings and bodies before requests
 * are compared. They also cover how a request's file type is read from its headers and how
 * compacted rows are deduplicated, sorted and renumbered. IgnoredParams alone holds state: a name
 * set that Load replaces from the site configuration and that every clean call then reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DwrUtility;
using Tool.Common;
using Tool.Models;

namespace Main
{
    /// <summary>站点文件夹与站点范围。</summary>
    internal static partial class SiteHelper
    {
        /// <summary>站点的数据文件夹：数据根目录下以主机名（和端口）命名。</summary>
        internal static string SiteFolder(Uri u)
            => string.Format("{0}/{1}", AppState.DataDir, u.IsDefaultPort ? u.Host : u.Host + HostPortSep.Value + u.Port);

        /// <summary>采集文件所在的文件夹。</summary>
        internal static string FilesFolder() => string.Format(FilesFolderPath.Format, Gv.SiteDataDir);

        /// <summary>
        /// 地址是否在站点范围内：同一主机或站点主域名的子域名。空白页（还没有页面）也算在内。
        /// 不在范围时 code：1 地址无效，2 其他站点。
        /// </summary>
        internal static bool InScope(BrowserModel pm, string url, out string script, out int code, bool isHtml)
        {
            script = string.Empty;
            code = 0;
            // The blank page is accepted before any parsing, so it never sets a code.
            if (url.IsEquals(BlankPageUrl.Value)) return true;
            var u = url.ToUri();
            // A null Uri or any scheme other than http and https gives code 1.
            if (u == null || (u.Scheme != Uri.UriSchemeHttp && u.Scheme != Uri.UriSchemeHttps))
            {
                code = 1;
                return false;
            }
            var site = (pm.StartUri ?? pm.SiteUrl.ToUri())?.Host ?? string.Empty;
            if (site.StartsWith("www.", StringComparison.OrdinalIgnoreCase)) site = site.Substring(4);
            // The dot before site stops lookalike hosts: with site example.com, img.example.com
            // matches but badexample.com gives code 2.
            if (u.Host.IsEquals(site) || u.Host.EndsWith("." + site, StringComparison.OrdinalIgnoreCase)) return true;
            code = 2;
            return false;
        }

        /// <summary>为真时不记录这个主机的响应（没有主机名的不记录）。</summary>
        internal static bool SkipHost(Fpph h, string host, bool isHtml) => host.IsWhiteSpace();

        /// <summary>等正在处理的响应写完（pv.PendingWrites 回到 0）。</summary>
        internal static async Task WaitWrites(BrowserView pv)
        {
            while (pv.PendingWrites > 0) await Task.Delay(50);
        }
    }

    /// <summary>响应状态过滤。</summary>
    internal static partial class StatusFilter
    {
        internal static void Load(object settings) { }

        /// <summary>为真时不记录：没有状态、无内容（204）、未修改（304）和错误（400 及以上）。</summary>
        internal static bool Skip(int status) => status <= 0 || status == 204 || status == 304 || status >= 400;
    }

    /// <summary>地址的记录规则。</summary>
    internal static partial class UrlFilter
    {
        internal static void Load(object settings) { }

        /// <summary>为真时记录这个地址（打开了视频链接拦截时，视频地址不记录）。</summary>
        internal static bool Allow(string url) => !(VideoBlockForm.IsBlocking() && VideoBlockForm.IsVideoUrl(url));
    }

    /// <summary>去掉查询串和锚点的地址。</summary>
    internal static partial class UrlStrip
    {
        internal static string WithoutQuery(string url)
        {
            // Cuts at whichever of ? or # comes first, so a/b#x?y=1 becomes a/b; null stays null.
            var i = url?.IndexOfAny(new[] { '?', '#' }) ?? -1;
            return i < 0 ? url : url.Substring(0, i);
        }
    }

    /// <summary>解码后的地址（没有变化时原样返回）。</summary>
    internal static partial class UrlDecoder
    {
        internal static string Decode(string url) => url == null ? null : UrlPath.Decode(url);
    }

    /// <summary>比较请求时忽略的参数（来自站点配置 Fpph.E1）。</summary>
    internal static partial class IgnoredParams
    {
        /// <summary>
        /// Empty until Load runs, so the clean methods return their input unchanged until then;
        /// Load swaps in a new set instead of editing this one.
        /// </summary>
        private static HashSet<string> Names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        internal static void Load(Fpph h)
        {
            // Names may be separated by comma, full-width comma or semicolon, and each is trimmed:
            // "utm, sid ;T" gives utm, sid and T, matched case-insensitively.
            Names = new HashSet<string>((h?.E1 ?? string.Empty).Split(new[] { ',', '，', ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(p => p.Trim()), StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>GET 的查询串。</summary>
        internal static string CleanGetQuery(string q) => Remove(q);
        /// <summary>POST 的查询串。</summary>
        internal static string CleanPostQuery(string q) => Remove(q);
        /// <summary>POST 的提交内容（表单形式时去掉忽略的参数）。</summary>
        internal static string CleanPostBody(string body) => Remove(body);

        private static string Remove(string s)
        {
            // With nothing to strip, the input comes back as it is, except that null becomes an
            // empty string.
            if (s.IsWhiteSpace() || Names.Count == 0) return s ?? string.Empty;
            var pre = s.StartsWith("?") ? "?" : string.Empty;
            // Only the text before the first = is matched, so a bare name counts too: with sid
            // ignored, ?sid=1&a=2&sid becomes ?a=2, and if every pair is removed only ? is left.
            var ps = s.Substring(pre.Length).Split('&').Where(p => !Names.Contains(p.Split('=')[0])).ToArray();
            return pre + string.Join("&", ps);
        }
    }

    /// <summary>由请求头判断请求的文件类型（Sec-Fetch-Dest），不明时为 100。</summary>
    internal static partial class RequestFileType
    {
        internal static FileTypeEnum FromHeaders(List<Avec> headers)
        {
            var d = headers?.Find(p => p.name.IsEquals(FetchDestHeader.Name))?.value;
            // Document, iframe and frame destinations all count as HTML, and worker destinations
            // count as script.
            if (d.IsEquals(DocumentDest.Value) || d.IsEquals(IframeDest.Value) || d.IsEquals(FrameDest.Value)) return FileTypeEnum.Html;
            if (d.IsEquals(ScriptDest.Value) || d.IsEquals(WorkerDest.Value)) return FileTypeEnum.Js;
            if (d.IsEquals(StyleDest.Value)) return FileTypeEnum.Css;
            if (d.IsEquals(ImageDest.Value)) return FileTypeEnum.Image;
            if (d.IsEquals(FontDest.Value)) return FileTypeEnum.Font;
            return FileTypeEnum.Unknown;
        }
    }

    /// <summary>浏览器关闭后保存它的配置。</summary>
    internal static partial class ClosedProfile
    {
        internal static void Save(Fpph h)
        {
            if (h != null) ProfileStore.Save(h);
        }
    }

    /// <summary>本机标识（MD5），记录前检查。</summary>
    internal static partial class Mysr
    {
        /// <summary>
        /// Machine name and user name are joined by | before hashing, so the value differs when
        /// either one differs.
        /// </summary>
        internal static string A() => (Environment.MachineName + "|" + Environment.UserName).ToMd5();
    }

    /// <summary>站点文件夹已设定时才挂上记录处理。</summary>
    internal static partial class Bgyi
    {
        internal static bool A() => Gv.SiteDataDir.HasValue();
    }

    /// <summary>本地相对路径：空时为空串，其余解码。</summary>
    internal static partial class PathDecoder
    {
        internal static string Decode(string path) => UrlPath.Decode(path);
    }

    /// <summary>Sec-Fetch-Dest 是否有意义（非空且不是 empty）。</summary>
    internal static partial class FetchDest
    {
        internal static bool IsMeaningful(string sfd) => sfd.HasValue() && !sfd.IsEquals(EmptyDest.Value);
    }

    /// <summary>重定向的状态码。</summary>
    internal static partial class RedirectCodes
    {
        private static readonly HashSet<int> Set = new HashSet<int> { 301, 302, 303, 307, 308 };
        /// <summary>
        /// The same set instance is returned every time, so a caller that adds to it changes it for
        /// every later caller.
        /// </summary>
        internal static HashSet<int> All() => Set;
    }

    /// <summary>整理数据：同一请求只留最新的一条。</summary>
    internal static partial class RowDedup
    {
        /// <summary>
        /// Rows with equal method, url, query and payload form one group, and the highest _id wins:
        /// ids 3 and 7 for one request keep 7. Groups come out in the order of their first row.
        /// </summary>
        internal static List<Eset> KeepNewest(List<Eset> ls)
            => ls.GroupBy(p => new { p.Method, p.Url, p.Query, p.Payload })
                 .Select(g => g.OrderByDescending(p => p._id).First()).ToList();
    }

    /// <summary>整理数据：按页面和地址排序。</summary>
    internal static partial class RowSort
    {
        /// <summary>
        /// OrderBy is stable, so rows that are equal on both keys keep their incoming order.
        /// </summary>
        internal static List<Eset> Sort(List<Eset> ls) => ls.OrderBy(p => p.FromUrl).ThenBy(p => p.Url).ToList();
    }

    /// <summary>整理数据：重新编号，写入新库时从 1 开始。</summary>
    internal static partial class RowIds
    {
        internal static void Renumber(ref List<Eset> ls)
        {
            // Ids follow the list's current order: three rows get 1, 2 and 3, replacing whatever
            // ids they had.
            for (int i = 0; i < ls.Count; i++) ls[i]._id = i + 1;
        }
    }
}
