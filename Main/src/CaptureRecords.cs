using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using DwrRestSharp;
using DwrUtility;
using Microsoft.Web.WebView2.Core;
using RestSharp;
using Tool.Common;
using Tool.Handler;
using Tool.Models;

namespace Main
{
    internal class CapturedPageList
    {
        /// <summary>
        /// Loads the distinct source pages from the cache database on a worker thread. Progress 10
        /// carries the page list and progress 20 the row count; when b is given, pm.D ends up as
        /// its negation.
        /// </summary>
        internal static void Load(CapturePage pm, bool? b = null)
        {
            var bw = new BackgroundWorker() { WorkerReportsProgress = true };
            bw.DoWork += delegate
            {
                // With no database file, an empty list and a zero count are still reported, so the
                // UI resets the same way.
                if (File.Exists(string.Format(ResourceDbPath.Format, Gv.SiteDataDir)))
                {
                    var db = new VdDa(Gv.SiteDataDir);
                    var data = db.GetList();
                    // Pages are de-duplicated with the Comparers.IgnoreCase comparer, and any that fail
                    // Obe.IsHttpUrl are dropped.
                    var urls = data.Select(p => p.FromUrl).Distinct(Comparers.IgnoreCase).Where(p => Obe.IsHttpUrl(p)).ToList();
                    // The list is reported before the count, so the count handler runs second and
                    // can disable pm.D again.
                    bw.ReportProgress(10, urls);
                    bw.ReportProgress(20, data.Count);
                }
                else
                {
                    bw.ReportProgress(10, new List<string>());
                    bw.ReportProgress(20, 0);
                }
            };
            bw.ProgressChanged += delegate (object s, ProgressChangedEventArgs e)
            {
                if (e.ProgressPercentage == 10)
                {
                    if (e.UserState is List<string> list)
                    {
                        // Only the first 5000 pages are shown; the message from progress 20 counts
                        // rows, not this list.
                        var top = list.Take(5000).ToList();
                        pm.PageList.Text = top.ToStr(PageListSep.Value);
                        // pm.D is enabled only when at least one page was found.
                        if (list.Count > 0)
                        {
                            pm.NextButton.Enabled = true;
                        }
                    }
                }
                if (e.ProgressPercentage == 20)
                {
                    pm.PageList.StatusText = string.Format(RowCountStatus.Format, e.UserState);
                    // A zero count disables pm.D even if the page list had enabled it.
                    if (ObjectExt.ToInt(e.UserState.ToString()) <= 0)
                    {
                        pm.NextButton.Enabled = false;
                    }
                }
            };
            bw.RunWorkerCompleted += delegate (object s, RunWorkerCompletedEventArgs e)
            {
                // A null b leaves pm.D as the progress handlers set it.
                if (b != null)
                {
                    pm.NextButton.Enabled = !b.Value;
                }
                pm.OpenBrowserButton.Focus();
            };
            // These run on the UI thread before the worker starts; pm.D stays disabled until
            // results arrive.
            pm.ClearCacheButton.Enabled = Directory.Exists(Gv.SiteDataDir);
            pm.PageList.Text = string.Empty;
            pm.PageList.StatusText = LoadingStatus.Text;
            pm.NextButton.Enabled = false;
            bw.RunWorkerAsync();
        }

    }

    /// <summary>
    /// 清除缓存
    /// </summary>
    internal class SiteCacheCleaner
    {
        /// <summary>
        /// Removes the temp folder first and then the cache folder. act receives true only when
        /// both are gone or the cache folder is left empty, and false otherwise.
        /// </summary>
        internal static void Clear(CapturePage pm, Action<bool> act)
        {
            // Saved so the caption comes back after the status messages.
            var txt = pm.ClearCacheButton.Text;
            BackgroundWorker bw = new BackgroundWorker() { WorkerReportsProgress = true };
            bw.DoWork += delegate
            {
                var backDir = Gv.SiteDataDir;
                bw.ReportProgress(10, ClearStartStatus.Text);
                Thread.Sleep(100);
                //先删除临时文件夹
                string tmpDir = string.Format(WebViewDataPath.Format, Gv.SiteDataDir);
                if (Directory.Exists(tmpDir))
                {
                    var flag = false;
                    // Up to 15 attempts one second apart, so roughly 15 seconds before giving up.
                    for (int i = 0; i < 15; i++)
                    {
                        if (tmpDir.DeleteDirectory(false))
                        {
                            flag = true;
                            break;
                        }
                        bw.ReportProgress(10, string.Format(ClearRetryStatus.Format, (i + 1)));
                        Thread.Sleep(1000);
                    }
                    // If the temp folder cannot be removed, the cache folder is not touched and
                    // failure is reported.
                    if (flag == false)
                    {
                        bw.ReportProgress(20);
                        return;
                    }
                }
                bw.ReportProgress(10, DeleteCacheStatus.Text);
                Thread.Sleep(100);
                // The return value is not used; success is judged by what remains on disk.
                backDir.DeleteDirectory(false);
                if (Directory.Exists(backDir))
                {
                    // A cache folder that still exists but is empty counts as success.
                    if (Directory.GetFiles(backDir).Length > 0 ||
                        Directory.GetDirectories(backDir).Length > 0)
                    {
                        bw.ReportProgress(20);
                        return;
                    }
                }
                bw.ReportProgress(100);
            };
            bw.ProgressChanged += delegate (object s, ProgressChangedEventArgs e)
            {
                if (e.ProgressPercentage == 10)
                {
                    pm.ClearCacheButton.Text = e.UserState.ToString();
                }
                if (e.ProgressPercentage == 20)
                {
                    pm.View.Alert(ClearFailedMsg.Text);
                    act?.Invoke(false);
                }
                if (e.ProgressPercentage == 100)
                {
                    pm.View.Success(ClearDoneMsg.Text, 1000);
                    act?.Invoke(true);
                }
            };
            bw.RunWorkerCompleted += delegate (object s, RunWorkerCompletedEventArgs e)
            {
                // This runs after every outcome, so the caption always reverts; pm.F stays
                // disabled here.
                pm.ClearCacheButton.Text = txt;
            };
            pm.ClearCacheButton.Text = ClearingCaption.Text;
            pm.ClearCacheButton.Enabled = false;
            bw.RunWorkerAsync();
        }
    }

    internal class ProfileReader
    {
        /// <summary>
        /// Returns null when url does not parse. Otherwise it returns the row with the largest _id,
        /// or null if the table is empty; url is not used in the lookup.
        /// </summary>
        internal static Fpph GetLatest(string url)
        {
            if (ObjectExt.ToUri(url) == null)
            {
                return null;
            }
            var db = new VcDa(Gv.SiteDataDir);
            return db.GetList().OrderByDescending(p => p._id).FirstOrDefault();
        }
    }

    /// <summary>
    /// 压缩数据
    /// </summary>
    internal class DataCompactor
    {
        /// <summary>
        /// Keeps the Eset rows whose file exists, deletes the rest from VdDa, and writes data built
        /// from the kept rows into VnDa.
        /// </summary>
        internal static void Compact(BackgroundWorker bgw, string url)
        {
            var db = new VdDa(Gv.SiteDataDir);

            Obe.Report(bgw, CompactStartStatus.Text);

            var esets = db.GetList();
            var deletes = new List<Eset>();
            for (int i = 0; i < esets.Count; i++)
            {
                // Progress is reported every 1000 rows; for 2500 rows that is at 0, 1000 and 2000.
                if (i % 1000 == 0)
                {
                    Obe.Report(bgw, string.Format(CompactCheckStatus.Format, i, esets.Count));
                }
                var f = string.Format(CapturedFilePath.Format, Gv.SiteDataDir, esets[i].FileMd5Len);
                // Rows whose file still exists go into deletes and are kept; the others are
                // removed from the database.
                if (File.Exists(f))
                {
                    deletes.Add(esets[i]);
                    continue;
                }
                // esets is an in-memory list, so deleting rows from the database does not shift
                // this loop.
                db.Delete(esets[i]._id);
            }
            Obe.Report(bgw, CompactWriteStatus.Text);
            // This file is removed before the rebuilt data is added to VnDa.
            string.Format(CompactedDbPath.Format, Gv.SiteDataDir).DeleteFile(false);
            var clend = RowSort.Sort(RowDedup.KeepNewest(deletes));
            RowIds.Renumber(ref clend);
            var vsetDb = new VnDa(Gv.SiteDataDir);
            vsetDb.Add(clend);

            Obe.Report(bgw, CompactDoneStatus.Text);
        }
    }

    /// <summary>
    /// 请求转发
    /// </summary>
    internal class RequestForwarder
    {
        /// <summary>
        /// With ip set, plo is POSTed as the body; otherwise a GET is sent. Any exception is logged
        /// and null is returned, so callers must handle null.
        /// </summary>
        internal static async Task<RestResponse> SendAsync(
            CoreWebView2WebResourceRequest req,
            bool ip,
            string plo,
            bool a)
        {
            try
            {
                var http = BuildRequest(req, a, out var url);
                if (ip)
                {
                    return await PostAsync(req, http, plo);
                }
                return await GetRequestAsync(http, url);
            }
            catch (Exception ex)
            {
                Loh.Log(ex.Message);
            }
            return null;
        }

        /// <summary>
        /// When a is true, headers named RangeHeader.Name or IfRangeHeader.Name are left out. Redirects are not followed,
        /// so 3xx responses come back to the caller as they are.
        /// </summary>
        internal static HttpRequest BuildRequest(CoreWebView2WebResourceRequest req, bool a, out string url)
        {
            var list = new List<KeyValue>();
            if (req.Headers != null)
            {
                foreach (var kv in req.Headers)
                {
                    if (a &&
                        (kv.Key.IsEquals(RangeHeader.Name) ||
                        kv.Key.IsEquals(IfRangeHeader.Name))) { continue; }
                    list.Add(new KeyValue(kv.Key, kv.Value));
                }
            }
            url = req.Uri;
            return new HttpRequest(new HttpParam(new RequestHeader(list), url) { AllowAutoRedirect = false });
        }

        private static async Task<RestResponse> PostAsync(CoreWebView2WebResourceRequest req, HttpRequest http, string plo)
        {
            var url = req.Uri;
            return await PostRequestAsync(http, url, plo);
        }

        /// <summary>
        /// A body already stored base64 in header PostBodyHeader.Name wins over the stream. On the first read
        /// the body is stored there, so later calls do not need the stream; for example, "a=1" is
        /// stored as "YT0x".
        /// </summary>
        internal static string ReadPostBody(CoreWebView2WebResourceRequest req, bool ip)
        {
            var headers = req.Headers;
            foreach (var header in headers)
            {
                if (header.Key.IsEquals(PostBodyHeader.Name))
                {
                    return Encoding.UTF8.GetString(Convert.FromBase64String(header.Value));
                }
            }
            string content = string.Empty;
            // The body is read only for requests flagged by ip; otherwise the result is an empty
            // string.
            if (ip && req.Content != null && req.Content.CanRead)
            {
                var ms = new MemoryStream();
                req.Content.CopyTo(ms);
                var b2 = ms.ToArray();
                content = Encoding.UTF8.GetString(b2);
                if (content != null)
                {
                    string base64 = Convert.ToBase64String(Encoding.UTF8.GetBytes(content));
                    headers.SetHeader(PostBodyHeader.Name, base64);
                }
            }

            return content;
        }

        private static async Task<RestResponse> PostRequestAsync(HttpRequest http, string url, string plo)
        {
            return await http.PostHttpRequestAsync<string>(url, plo);
        }

        private static async Task<RestResponse> GetRequestAsync(HttpRequest http, string url)
        {
            return await http.GetHttpRequestAsync(url);
        }

    }

    /// <summary>
    /// Eset
    /// </summary>
    internal class EsetBuilder
    {
        /// <summary>
        /// 获取文件MD5
        /// </summary>
        internal static string GetFileMd5Len(byte[] bt)
        {
            // The key combines the content MD5 with the byte count, so content of equal hash but
            // different length gives different keys.
            return string.Format(FileKeyFormat.Format, bt.ToStreamMd5(), bt.Length);
        }

        internal static Eset Build(Quzai pr, string fu, FileTypeEnum rft, out string content, string sfd, Uri hu)
        {
            // A null body is treated as empty, giving a length of 0.
            if (pr.A == null)
            {
                pr.A = Array.Empty<byte>();
            }

            ResourceParts.GetQueryPayload(pr, pr.F, out var payload, out var query);
            var len = GetFileMd5Len(pr.A);
            // The value comes from string.GetHashCode, so it is an int, and .NET does not promise
            // the same value across runtimes.
            var mk = string.Format(ResourceHashFormat.Format, (int)pr.I, pr.H, query, payload, len).GetHashCode();
            var qpLen = query + payload;
            var qpCodeSum = DiffHelper.GetCharCodeSum(payload);
            var isFile = StaticFileCheck.IsStaticFile(pr.H, pr.I);
            var absolutePathTmp = PathDecoder.Decode(ObjectExt.ToUri(pr.H)?.AbsolutePath.Replace(PathDoubleSlash.Value, PathSlash.Value));
            string absolutePathPre = null;
            var host = ObjectExt.ToUri(pr.H)?.Host;
            // AbsolutePathPre is set only for a parsable url on a host other than hu's; same-host
            // resources keep null.
            if (host != null)
            {
                if (host != hu.Host)
                {
                    var newHost = host.Replace(HostPortColon.Value, HostPortSep.Value);
                    absolutePathPre = string.Format(HostPathPrefix.Format, newHost);
                }
            }

            var fromUrlWithoutQuery = UrlStrip.WithoutQuery(fu);
            var urlDc = UrlDecoder.Decode(pr.H);
            // UrlDc is null when UrlDecoder.Decode leaves the url unchanged. Hl is empty unless the char-code
            // sum is positive, and QueryPayloadMd5 is empty when query plus payload is blank.
            var n = new Eset
            {
                FromUrl = fromUrlWithoutQuery,
                Url = pr.H,
                UrlDc = urlDc == pr.H ? null : urlDc,
                AbsolutePathPre = absolutePathPre,
                AbsolutePath = absolutePathTmp,
                FileMd5Len = len,
                ContentType = pr.B,
                ContentDisposition = pr.C,
                Method = (int)pr.I,
                Query = query,
                Payload = payload,
                Hl = qpCodeSum > 0 ? qpCodeSum.ToString() : string.Empty,
                MethodUrlQueryPayloadMd5 = mk,
                QueryPayloadMd5 = qpLen.IsWhiteSpace() ? string.Empty : qpLen.ToMd5(),
                CreateDate = DateTime.Now,
                StatusCode = pr.D,
                IsStaticFile = isFile,
                ResponseUrl = pr.G,
                FileTypeReq = (int)rft,
                SecFetchDest = FetchDest.IsMeaningful(sfd),
            };
            // Only the first 8192 bytes are decoded; a multi-byte character split at that cut
            // becomes a replacement character.
            content = Encoding.UTF8.GetString(pr.A.Take(8192).ToArray());
            FileTypeDetector.Detect(ref n, pr.A, content);
            return n;
        }
    }
}
