/*
 * Builds a browsable site folder from captured requests for one URL. Records are filtered, loaded
 * into freshly dropped LiteDB naming tables, and then named by five passes that share one
 * NamingContext. Pages are rewritten and written, other files are copied, filtered or refetched,
 * and every written URL is remembered in wr. Query and POST traffic becomes .map files plus a
 * rules.json. PrepareSteps must run before any RewritePage call, because the page steps rely on
 * that setup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using DwrRestSharp;
using DwrUtility;
using HtmlAgilityPack;
using LiteDB;
using RestSharp;
using Tool.Common;
using Tool.Handler;
using Tool.Models;

namespace Main
{
    /// <summary>
    /// 下载步骤：由采集的数据生成站点文件夹。
    /// </summary>
    internal static class SiteGenerator
    {
        /// <summary>
        /// 配置、整理数据、填命名表、命名，再把站点写进 DownloadPathHelper 给出的文件夹；返回这个文件夹。
        /// </summary>
        internal static string Generate(BackgroundWorker bgw, string url, SiteSettings m)
        {
            // pf can be null. It is used only for refetch headers and for the ignored parameters
            // at 552.
            Fpph pf = ProfileReader.GetLatest(url);
            // Compaction runs before the record list is read at 466.
            DataCompactor.Compact(bgw, url);

            // 只取 GET 等非 POST 的成功记录，同一地址留最后一条。
            List<Eset> all = new VnDa(Gv.SiteDataDir).GetList();
            // Method 2 is treated as POST, as at 559. Example: three records for /a.css with
            // status 200, 404 and 200 leave only the last 200.
            List<Eset> rows = all
                .Where(p => p.Method != 2 && p.StatusCode < 300 && p.Url.HasValue())
                .GroupBy(p => p.Url).Select(g => g.Last()).ToList();
            Obe.Report(bgw, string.Format("整理后共 {0} 个文件，开始命名。", rows.Count));

            // 命名表每次重建：采集的文件作为临时文件（AppState.DataDir 下的相对目录）。
            string tp = Path.GetFullPath(SiteHelper.FilesFolder()).Substring(Path.GetFullPath(AppState.DataDir).Length).Trim('/', '\\').Replace('\\', '/');
            // These page URLs get the page extension, fill D6 and are skipped in the file loop at
            // 524.
            var pages = new HashSet<string>(rows.Where(IsHtml).Select(p => p.Url));
            using (var db = new LiteDatabase(DuDa.DbPath))
            {
                // All naming tables are dropped, so every run names from scratch.
                foreach (string n in new[] { nameof(D6), nameof(D13), nameof(D15), nameof(D19), nameof(D20) })
                {
                    db.DropCollection(n);
                }
                // Every kept record gets a D20 row. Pages get AppState.PageExtension, and other
                // records get their recorded Ext or one taken from the URL.
                db.GetCollection<D20>().InsertBulk(rows.Select(p => new D20
                {
                    ObjectUrl = p.Url,
                    Qy = p.Url.Contains("?"),
                    TempFilePath = tp,
                    TempFileName = p.FileMd5Len,
                    FileExtensionName = pages.Contains(p.Url) ? AppState.PageExtension : (p.Ext.HasValue() ? p.Ext : Obe.UrlExtension(p.Url)),
                }));
                db.GetCollection<D6>().InsertBulk(pages.Select(p => new D6 { ObjectUrl = p, Qy = p.Contains("?") }));
            }
            CurrentSite.Settings = m;
            var pm = new NamingContext { Progress = new ProgressSink { Write = s => Obe.Report(bgw, s) } };
            var cts = new CancelSource();
            // The naming passes run in this fixed order on one context and one cancel source,
            // which nothing here cancels.
            PageNaming.Run(pm, cts);
            FileNaming.Run(pm, cts);
            StyleNaming.Run(pm, cts);
            ImageNaming.Run(pm, cts);
            OtherFileNaming.Run(pm, cts);

            // Uses the host of url, or url itself when it does not parse as a Uri.
            string dir = Path.Combine(AppState.SitesDir, DownloadPathHelper.GetSaveDirName(DownloadPathHelper.GetDomainUrl(url.ToUri()?.Host ?? url)));
            CurrentSite.SaveDir = dir;
            Obe.Report(bgw, string.Format("站点文件夹：{0}", dir));

            PrepareSteps(m);

            var da = new DuDa();
            // Keys are unique because rows were already grouped by Url.
            var byUrl = rows.ToDictionary(p => p.Url);
            // Counters for pages written, other files written, pages skipped by the filter, and
            // successful refetches.
            int np = 0, nf = 0, ns = 0, nr = 0;
            // Maps each written URL to its site path. The .map entries at 571 point at these
            // paths.
            var wr = new Dictionary<string, string>();
            foreach (D6 p in da.GetList<D6>().Where(p => p.FileName.HasValue()))
            {
                if (!PageFilter.IsAccepted(p.ObjectUrl))
                {
                    ns++;
                    continue;
                }
                // FilePath "/a/", FileName "b" and extension ".html" give "/a/b.html". The leading
                // slash is trimmed so Path.Combine keeps dir.
                string rel = p.FilePath + p.FileName + p.FileExtensionName;
                byte[] bs = ReadCaptured(p.ObjectUrl, p.TempFilePath, p.TempFileName, pf, ref nr);
                // Page bytes are decoded as UTF-8 whatever charset the page declared.
                string html = RewritePage(System.Text.Encoding.UTF8.GetString(bs), p.ObjectUrl, rel, m);
                File.WriteAllText(Path.Combine(dir, rel.TrimStart('/')).CreateDirByFilePath(), html);
                wr[p.ObjectUrl] = rel;
                np++;
            }
            foreach (D20 p in da.GetList<D20>().Where(p => p.FileName.HasValue() && !pages.Contains(p.ObjectUrl)))
            {
                string rel = p.FilePath + p.FileName + p.FileExtensionName;
                string to = Path.Combine(dir, rel.TrimStart('/')).CreateDirByFilePath();
                string from = string.Format(DataTempFile.Format, AppState.DataDir, p.TempFilePath, p.TempFileName);
                // robots.txt 的内容由 SpecialFiles 决定。
                if (rel.IsEquals("/robots.txt") && (SpecialFiles.Robots(p.ObjectUrl, "/sitemap.xml", out string? nu, null) || SpecialFiles.RobotsEmpty(out nu)))
                {
                    File.WriteAllText(to, nu ?? string.Empty);
                }
                else if (new FileInfo(from).Length == 0)
                {
                    File.WriteAllBytes(to, ReadCaptured(p.ObjectUrl, p.TempFilePath, p.TempFileName, pf, ref nr));
                }
                else if (ContentRules.TextRules != null && byUrl.TryGetValue(p.ObjectUrl, out Eset e) && e.IsTxt)
                {
                    // Text rules apply only to records flagged IsTxt, in list order, each rule
                    // working on the previous output.
                    File.WriteAllText(to, ContentRules.TextRules.Aggregate(File.ReadAllText(from), (s, r) => r.Pattern.Replace(s, r.Replacement)));
                }
                else if (!ForcedTimestamp.ApplyToFile(from, to))
                {
                    // Used when ApplyToFile reports it did not write the target, and overwrites
                    // any existing file.
                    File.Copy(from, to, true);
                }
                wr[p.ObjectUrl] = rel;
                nf++;
            }
            // 带查询串或提交内容的请求（GET 与 POST）：每个路径一个 .map（每种方法一段），rules.json 把路径交给预览的动态应答。
            // 已写出的文件用 File-MD5 指向；POST 的应答按 url 格式以 MD5 命名写出。
            // 配置 E1 中比较时忽略的参数：写成 Skip-Query/Skip-Body，预览算 MD5 前像 IgnoredParams 一样去掉它们。
            string[] ig = (pf?.E1 ?? string.Empty).Split(new[] { ',', '，', ';' }, StringSplitOptions.RemoveEmptyEntries);
            // Removes each ignored parameter, with any value, plus one adjacent &, ignoring case.
            // For ignored "t": "t=1&a=2" becomes "a=2", "a=2&t=1" becomes "a=2", and because \G
            // chains at the start, "t=1&t=2&a=3" becomes "a=3".
            string sk = ig.Length == 0 ? null : string.Format(@"(?i)\G(?:{0})(?:=[^&]*)?(?:&|$)|&(?:{0})(?:=[^&]*)?(?=&|$)", string.Join("|", ig.Select(p => Regex.Escape(p.Trim()))));
            var maps = new Dictionary<string, string>();
            // Uses all records, POST included, with status below 300 on the same host as url. They
            // are grouped by decoded path without the leading slash, and only paths where some
            // record carries a query or payload MD5 are kept.
            foreach (var g in all.Where(p => p.StatusCode < 300 && p.Url.ToUri()?.Host == url.ToUri()?.Host)
                .GroupBy(p => UrlPath.Decode(p.Url.ToUri()!.AbsolutePath).TrimStartSlash()).Where(g => g.Any(p => p.QueryPayloadMd5.HasValue())))
            {
                // fm is the URL pattern for stored POST answers. For key "api/list" and MD5 m, it
                // gives "/api/list_m".
                string txt = "// " + DynamicMark.Text + "\n", fm = "/" + g.Key + "_{0}";
                foreach (var h in g.GroupBy(p => p.Method == 2 ? HttpPost.Name : HttpGet.Name))
                {
                    // Content-Type comes from the last record of that method.
                    txt += string.Format("{{\n method: \"{0}\",\n url: \"{1}\",\n Content-Type: \"{2}\",\n", h.Key, fm, h.Last().ContentType);
                    if (sk != null)
                    {
                        txt += string.Format(h.Key == HttpPost.Name ? " Skip-Query: \"{0}\",\n Skip-Body: \"{0}\",\n" : " Skip-Query: \"{0}\",\n", sk);
                    }
                    // 同一 MD5 只写一条（最后一条）。
                    foreach (var k in h.GroupBy(p => p.QueryPayloadMd5.HasValue() ? p.QueryPayloadMd5 : string.Empty.ToMd5()))
                    {
                        Eset e = k.Last();
                        string md = k.Key;
                        // A URL already written points at its file. An unwritten POST answer is
                        // copied from the current files folder. An unwritten GET adds no entry.
                        if (wr.TryGetValue(e.Url, out string f))
                        {
                            txt += string.Format(" File-{0}: \"{1}\",\n", md, f);
                        }
                        else if (e.Method == 2)
                        {
                            File.Copy(string.Format(DataTempFile.Format, AppState.DataDir, tp, e.FileMd5Len), Path.Combine(dir, string.Format(fm, md).TrimStart('/')).CreateDirByFilePath(), true);
                        }
                    }
                    txt += "}\n";
                }
                maps[g.Key] = g.Key + Tz.MapExt;
                File.WriteAllText(Path.Combine(dir, maps[g.Key]).CreateDirByFilePath(), txt);
            }
            // rules.json is written only when at least one .map exists.
            if (maps.Count > 0)
            {
                File.WriteAllText(string.Format(RulesPath.Format, dir), new SiteRules { A = maps }.ToJsonString());
            }
            Obe.Report(bgw, string.Format("完成：写入 {0} 个网页、{1} 个其它文件；页面过滤跳过 {2} 个，重新获取 {3} 个。", np, nf, ns, nr));
            return dir;
        }

        /// <summary>
        /// 各个改写步骤按设置准备一次。
        /// </summary>
        internal static void PrepareSteps(SiteSettings m)
        {
            SpecialFiles.Init(m);
            PageFilter.Init(m);
            DownloadRetry.Init(m);
            ContentRules.Init(m);
            ForcedTimestamp.Init(m);
            ExternalLinkAttributes.Init(m);
            RandomSubdirs.Init(m);
            PageMeta.Init(m);
        }

        /// <summary>
        /// 一个页面经过各个改写步骤（各步骤已由 PrepareSteps 按设置准备好）。rel 为页面在站点中的路径。
        /// </summary>
        internal static string RewritePage(string html, string url, string rel, SiteSettings m)
        {
            // Both Init calls take this page's URL, so they must run before each page's Apply
            // calls. The steps then run in this order, each on the previous output.
            InternalLink.Init(m, url);
            CodeInsertion.Init(m, url);
            html = PageMeta.Apply(html, true);
            html = CodeInsertion.Apply(html, true);
            html = InternalLink.Apply(html, rel.TrimStart('/'));
            html = RandomSubdirs.Apply(html);
            if (ContentRules.PageRules != null)
            {
                html = ContentRules.PageRules.Aggregate(html, (s, r) => r.Pattern.Replace(s, r.Replacement));
            }
            var doc = new HtmlDocument();
            doc.LoadHtml(html);
            ExternalLinkAttributes.Apply(ref doc);
            var ns = doc.DocumentNode.SelectNodes("//*[@href or @src]");
            // Every href and src on any element is collected into a list first, and values are
            // changed afterwards. Blank values are skipped.
            foreach (HtmlAttribute a in ns?.SelectMany(n => n.Attributes.Where(a => a.Name == "href" || a.Name == "src")).ToList() ?? [])
            {
                string v = a.Value;
                if (v.IsWhiteSpace())
                {
                    continue;
                }
                if (UrlHelper.RepairUrl(v, out string r))
                {
                    v = r;
                }
                // A known-file rewrite takes precedence, and the timestamp step runs only on links
                // it leaves alone.
                if (RewriteKnownLink(url, v, out string? nu))
                {
                    v = nu!;
                }
                else
                {
                    v = ForcedTimestamp.ApplyToLink(v);
                }
                a.Value = v;
            }
            return doc.DocumentNode.OuterHtml;
        }

        /// <summary>
        /// 指向 sitemap.xml、logo.svg、favicon.ico、index.html、index.htm 的链接按 SpecialFiles 的决定改写。
        /// </summary>
        private static bool RewriteKnownLink(string page, string v, out string? nu)
        {
            nu = null;
            // The link is resolved against the page URL. If that fails, the method returns false
            // and the link goes to the timestamp step.
            if (!Obe.TryResolve(Obe.ToUriOrNull(page), v, out Uri? u) || u == null)
            {
                return false;
            }
            string ab = u.ToString();
            // The file name is compared in lower case, so "Favicon.ICO" still matches.
            switch (Obe.GetFileName(u.AbsolutePath).ToLowerInvariant())
            {
                case "sitemap.xml": return SpecialFiles.Sitemap(ab, out nu);
                case "logo.svg": return SpecialFiles.Logo(ab, out nu);
                case "favicon.ico": return SpecialFiles.Favicon(ab, out nu);
                case "index.html": return SpecialFiles.IndexHtml(ab, out nu);
                case "index.htm": return SpecialFiles.IndexHtm(ab, out nu);
                default: return false;
            }
        }

        private static bool IsHtml(Eset p) => p.FileType == (int)FileTypeEnum.Html;

        /// <summary>
        /// 采集的内容；内容为空时用配置（Cookie、UA、请求头）重新获取，经 DownloadRetry 的失败重试。
        /// </summary>
        private static byte[] ReadCaptured(string url, string tp, string tn, Fpph pf, ref int nr)
        {
            byte[] bs = File.ReadAllBytes(string.Format(DataTempFile.Format, AppState.DataDir, tp, tn));
            // Non-empty captured bytes are returned as they are, without a request.
            if (bs.Length > 0)
            {
                return bs;
            }
            var hs = new List<KeyValue>();
            if (pf != null)
            {
                // Headers come from the profile: A1 as the Cookie, A2 as the User-Agent, and every
                // pair in E2.
                if (pf.A1.HasValue()) hs.Add(new KeyValue("Cookie", pf.A1));
                if (pf.A2.HasValue()) hs.Add(new KeyValue("User-Agent", pf.A2));
                foreach (var kv in pf.E2 ?? new Dictionary<string, string>()) hs.Add(new KeyValue(kv.Key, kv.Value));
            }
            var http = new HttpRequest(new HttpParam(new RequestHeader(hs), url));
            RestResponse last = null;
            try
            {
                // Fetch receives a request delegate that stores each response in last and a getter
                // for it. The call blocks until the retries finish, and its token source is never
                // cancelled.
                RestResponse rs = DownloadRetry.Fetch(url, async () => last = await http.GetHttpRequestAsync(url), () => last, new System.Threading.CancellationTokenSource()).GetAwaiter().GetResult();
                if (rs != null && rs.IsSuccessful && rs.RawBytes != null)
                {
                    // nr counts only successful refetches.
                    nr++;
                    return rs.RawBytes;
                }
            }
            catch (Exception ex)
            {
                Loh.Log(ex.Message);
            }
            // On failure, the empty captured bytes are returned, so the caller writes an empty
            // file.
            return bs;
        }
    }
}
