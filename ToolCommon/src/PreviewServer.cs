/*
 * Serves a local folder for preview over HttpListener. Each request path is decoded, kept inside
 * the site folder, and mapped through rewrite and fallback rules loaded from a rules file. It is
 * then answered with the file's bytes, with a 302 from a map file, or, for a map-extension file
 * holding DynamicMark.Text, with a recorded capture chosen by an MD5 of query and body. The static
 * members hold the listeners, site numbers, host routing, bound sites and rule watchers used by
 * SiteServer and SharedServer. Listeners are stopped by tasks that poll the cancel token Ct.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

using DwrUtility;
using DwrUtility.Https;
using DwrUtility.Web;

using Tool.Models;
namespace Tool.Common
{
    /// <summary>
    /// All state is static, so one set of servers exists per process. Preview.Stop resets all of it.
    /// </summary>
    internal class PreviewServer
    {
        /// <summary>
        /// static cancel
        /// </summary>
        public static CancellationTokenSource Ct { get; set; }

        /// <summary>
        /// static for port
        /// </summary>
        protected static HashSet<int> SiteNumbers { get; set; }

        /// <summary>
        /// static for Listener
        /// </summary>
        protected static List<HttpListener> Listeners { get; set; }

        /// <summary>
        /// static for domian dict
        /// </summary>
        protected static Dictionary<string, HostedSite> Hosts { get; set; }

        /// <summary>
        /// Sites bound through Preview.StartTracked. Null until the first success and again after Stop.
        /// </summary>
        protected static List<BoundSite> Sites { get; set; }

        /// <summary>
        /// Listeners created by SiteServer.Start, one for each site on its own port; null until the
        /// first one starts.
        /// </summary>
        protected static List<HttpListener> SiteListeners { get; set; }

        /// <summary>
        /// Rules-file watchers started by LoadRules; Preview.Stop disposes them.
        /// </summary>
        protected static List<FileSystemWatcher> RuleWatchers { get; set; }

        /// <summary>
        /// Returns the shared list itself rather than a copy, so callers see later additions and
        /// get null when no site is bound.
        /// </summary>
        internal static List<BoundSite> GetSites()
        {
            return Sites;
        }

        // 异步监听取消信号
        protected static void StopOnCancel(HttpListener listener)
        {
            // The watcher keeps the Ct of its start, so Stop stops this listener even when a new Ct follows at once.
            var ct = Ct;
            // Polls the captured token every 100 ms instead of awaiting it. Once it is cancelled,
            // the listener is stopped, aborted and closed in that order.
            Task.Run(async () =>
            {
                // 如果已请求取消则退出监听任务
                while (!ObjectExt.IsCancel(ct))
                {
                    await Task.Delay(100);
                }

                // 停止脚本
                if (listener != null)
                {
                    // 原始接口被强制关闭，正常现象
                    listener.Stop();
                    listener.Abort();
                    listener.Close();
                    // Clears only the captured variable; the static listener lists still hold
                    // their reference.
                    listener = null;
                }
            });
        }

        /// <summary>
        /// Resolution runs in order: containment check, default page for folder URLs, an exact
        /// rewrite rule, otherwise the first regex rule for extensionless paths, then a fallback
        /// rule if the file is missing or a map redirect if it exists. Respond comes last and may
        /// still answer 404.
        /// </summary>
        protected static void Serve(HttpListenerContext context, string dir, Dictionary<string, string> mts, Dictionary<string, string> ps, Dictionary<string, string> ls, HashSet<string> sfe)
        {
            HttpListenerRequest request = context.Request;

            // The watcher refills ps and ls under this lock, so the request reads copies taken under it.
            lock (ps)
            {
                ps = new Dictionary<string, string>(ps);
                ls = new Dictionary<string, string>(ls);
            }

            // The decoded text is what IsInside checks, so the containment test sees the same path
            // that later reaches the file system.
            string abs = UrlPath.Decode(request.Url.AbsolutePath);

            //默认的
            string fullPath = string.Format(PlainJoin.Format, dir, abs);

            // Any path resolving outside dir gets 404 before rules or files are touched.
            if (!IsInside(dir, fullPath))
            {
                context.Response.StatusCode = 404;
                context.Response.OutputStream.Close();
                return;
            }

            //idx 
            if (fullPath.EndsWith(UrlSlash.Text) || fullPath.EndsWith(Backslash.Text))
            {
                // Rule keys have no leading slash, so the folder path is trimmed before the
                // lookup; when no rule matches, Ss.Fc is appended.
                string a = abs.TrimStartSlash();
                if (ps.TryGetValue(a, out string o))
                {
                    fullPath += o;
                }
                else
                {
                    fullPath += Ss.Fc;
                }
            }

            string path = fullPath;

            string abs2 = abs.TrimStartSlash();

            // 自定义 转到 指定地址
            if (RuleLookup.TryRewrite(ps, abs2, out string a2))
            {
                path = string.Format(RulePath.Format, dir, a2);
            }
            //默认的
            else if (PathHelper.GetExtension(abs).IsWhiteSpace())
            {
                // The first matching entry in enumeration order wins. The empty key matches only
                // the site root, where abs2 is empty, and every other key is used as regex text.
                foreach (KeyValuePair<string, string> kv in ps)
                {
                    if (kv.Key == string.Empty)
                    {
                        //没有 则 继续
                        if (abs2 != string.Empty)
                        {
                            continue;
                        }
                    }
                    else
                    {
                        // A new Regex is compiled for each key on every such request, and keys are
                        // not escaped.
                        var r = new Regex(string.Format(AnchoredPattern.Format, kv.Key));
                        if (!r.IsMatch(abs2))
                        {
                            continue;
                        }
                    }

                    path = string.Format(SlashJoin.Format, dir, kv.Value);
                    break;
                }
            }

            // Fallback rules run only when the resolved file is missing; an existing file goes
            // through the map redirect check instead.
            if (!File.Exists(path))
            {
                // 自定义 转到 指定地址 即便是 文件夹 访问 ，防止 401等错误
                if (RuleLookup.TryFallback(ls, abs2, out string a))
                {
                    path = string.Format(RulePath.Format, dir, a);
                }
            }
            // 统一处理重定向
            else
            {
                if (MapRedirect.TryGetTarget(path, abs, out string a))
                {
                    // The request's query string is carried onto the redirect target.
                    string q = string.Format(UrlWithQuery.Format, a, request.Url.Query);
                    context.Response.RedirectLocation = q;
                    context.Response.StatusCode = 302;
                    context.Response.OutputStream.Close();
                    return;
                }
            }

            Respond(mts, context, path, sfe, dir);
        }

        /// <summary>
        /// Both sides are made absolute and compared ordinally, ignoring case, and the path must
        /// equal the root or start with the root plus a separator. Example: dir C:\site gives root
        /// C:\site, so C:\site\a.html passes while C:\site2\a.html fails, because the separator
        /// after the root is required. Trimming trailing separators makes C:\site\ behave like
        /// C:\site.
        /// </summary>
        private static bool IsInside(string dir, string path)
        {
            string root = Path.GetFullPath(dir).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            string full = Path.GetFullPath(path);

            return full.Equals(root, System.StringComparison.OrdinalIgnoreCase)
                || full.StartsWith(root + Path.DirectorySeparatorChar, System.StringComparison.OrdinalIgnoreCase);
        }

        protected static void Respond(Dictionary<string, string> mts, System.Net.HttpListenerContext context, string fullPath, HashSet<string> sfe, string dir)
        {
            // 非动态，或不存在（RespondStatic 答 404）
            if (Path.GetExtension(fullPath) != Tz.MapExt || !File.Exists(fullPath))
            {
                RespondStatic(context, fullPath, mts, sfe);
            }
            else
            {
                // Only files of this type that contain DynamicMark.Text are answered from recorded
                // captures.
                string t = File.ReadAllText(fullPath);

                // Every request rereads the whole file just to test for DynamicMark.Text.
                if (!t.IsContains(DynamicMark.Text))
                {
                    RespondStatic(context, fullPath, mts, sfe);
                }
                else
                {
                    RespondDynamic(context, fullPath, dir, t);
                }
            }
        }

        /// <summary>
        /// Chooses the recorded request by HTTP method and hashes the stripped query and body to
        /// pick a capture file. It falls back to DefaultFile and answers 404 when neither file
        /// exists.
        /// </summary>
        private static void RespondDynamic(HttpListenerContext context, string fullPath, string dir, string txt)
        {
            HttpListenerResponse response = context.Response;

            string p = UrlQuery.Get(context.Request.RawUrl);

            string p2 = string.Empty;

            // Methods other than POST and GET keep the enum default, and that value is used for
            // the lookup.
            RequestMethod mth = default;

            if (ObjectExt.IsEquals(context.Request.HttpMethod, HttpPost.Name))
            {
                mth = RequestMethod.Post;
            }
            else if (ObjectExt.IsEquals(context.Request.HttpMethod, HttpGet.Name))
            {
                mth = RequestMethod.Get;
            }

            if (mth == RequestMethod.Post)
            {
                // The body is read only for a POST with an entity body and is decoded as UTF-8; an
                // empty stream leaves p2 empty.
                if (context.Request.HasEntityBody)
                {
                    //POST不走这个 问框
                    var ms = new MemoryStream();
                    context.Request.InputStream.CopyTo(ms);

                    if (ms.Length > 0)
                    {
                        p2 = Encoding.UTF8.GetString(ms.ToArray());
                    }
                }
            }

            //  得到方法
            if (!RequestFileParser.TryParse(txt, out Dictionary<RequestMethod, RecordedRequest> ds) || !ds.TryGetValue(mth, out RecordedRequest hamRequest))
            {
                response.Headers.Add(PreviewHeader.Name, NoRecord.Value);
                response.StatusCode = 404;
                response.OutputStream.Close();
                return;
            }

            // StripMatches removes the configured parts from query and body before hashing, so requests
            // differing only there share one capture.
            p = StripMatches(hamRequest.SkipQuery, p);
            p2 = StripMatches(hamRequest.SkipBody, p2);

            // Query and body are joined in that order and hashed, so the same stripped pair always
            // selects the same capture name.
            string md = ObjectExt.ToMd5(string.Format(PlainJoin.Format, p, p2));

            // An explicit Files entry for the hash wins over the FileFormat name, and both are
            // joined to dir by plain concatenation.
            string img;

            //避免传 存在 是有的文件夹的
            if (hamRequest.Files != null && hamRequest.Files.TryGetValue(md, out string v))
            {
                img = dir + v;
            }
            else
            {
                //截图
                img = dir + string.Format(hamRequest.FileFormat, md);
            }

            //如果没得截图 就用默认
            if (!File.Exists(img))
            {
                img = dir + hamRequest.DefaultFile; //default
            }

            if (File.Exists(img))
            {
                //设置head
                ResponseHeaders.SetContentType(ref response, hamRequest, md);
                // 200 is set before the two helpers below, so any status code they set takes
                // effect over it.
                response.StatusCode = 200;

                ResponseHeaders.SetStatusCode(ref response, hamRequest, md);
                ResponseHeaders.SetRedirect(ref response, hamRequest, md);

                byte[] s = File.ReadAllBytes(img);

                response.ContentLength64 = s.Length;

                response.OutputStream.Write(s, 0, s.Length);
            }
            else
            {
                response.Headers.Add(Vex.PathHeader, fullPath);
                response.StatusCode = 404;
            }

            response.OutputStream.Close();
        }

        /// <summary>
        /// A null regex or an empty input returns s unchanged; otherwise every match is deleted.
        /// </summary>
        private static string StripMatches(Regex r, string s)
        {
            if (r == null)
            {
                return s;
            }

            if (!s.HasValue())
            {
                return s;
            }

            s = r.Replace(s, string.Empty);

            return s;
        }

        /// <summary>
        /// 直接返回文件 或者404
        /// </summary>
        private static void RespondStatic(HttpListenerContext context, string fullPath, Dictionary<string, string> mts, HashSet<string> sfe)
        {
            HttpListenerResponse response = context.Response;

            string fullPath2 = ObjectExt.ToFullPath(fullPath);

            if (File.Exists(fullPath2))
            {
                string extension = PathHelper.GetExtension(fullPath2);

                // Only extensions found in mts get the extra headers; other files are still sent,
                // just without a content type header.
                if (mts.TryGetValue(extension, out string v))
                {
                    response.Headers.Add(Vex.ServedContentType, v);

                    // Extensions in sfe, and PdfFile.Ext, get only the content type. Others also get
                    // AcceptRanges.Name, and all but Mp4File.Ext get a URL-encoded UTF-8 file name.
                    if (!sfe.Contains(extension) && ObjectExt.NotEquals(extension, PdfFile.Ext))
                    {
                        response.Headers.Add(AcceptRanges.Name, ByteRanges.Value);

                        if (ObjectExt.NotEquals(extension, Mp4File.Ext))
                        {
                            string fileName = Path.GetFileName(fullPath2);
                            if (fileName.HasValue())
                            {
                                string p = System.Web.HttpUtility.UrlEncode(fileName, Encoding.UTF8);
                                response.Headers.Add(DispositionHeader.Name, string.Format(AttachmentValue.Format, p));
                            }
                        }
                    }
                }

                // The whole file is loaded into memory, and ContentLength64 is set from its size.
                byte[] s = File.ReadAllBytes(fullPath2);

                response.ContentLength64 = s.Length;

                response.StatusCode = 200;

                response.OutputStream.Write(s, 0, s.Length);
            }
            else
            {
                response.Headers.Add(Vex.PathHeader, fullPath2);
                // A missing path ending in TrailingSlash.Text answers 403 instead of 404.
                if (context.Request.Url.AbsolutePath.IsEndsWith(TrailingSlash.Text))
                {
                    response.StatusCode = 403;
                }
                else
                {
                    response.StatusCode = 404;
                }
            }

            response.OutputStream.Close();
        }

        /// <summary>
        /// Keys of the static type table, except those typed MultiPath or Download. RespondStatic
        /// sends these without AcceptRanges or disposition headers.
        /// </summary>
        protected static HashSet<string> StaticExtensions()
        {
            return HttpFileTypeUtility.GetDictTypeStatic()
                .Where(p => p.Value != FileTypeEnum.MultiPath && p.Value != FileTypeEnum.Download).Select(p => p.Key)
                .ToHashSetNew();
        }

        /// <summary>
        /// Fills ps and ls from the rules file once, then watches that file and rebuilds them on
        /// each write. Serve must be given these same dictionary objects, because the watcher
        /// updates the objects rather than the callers' variables.
        /// </summary>
        protected static void LoadRules(string dir, ref Dictionary<string, string> ps, ref Dictionary<string, string> ls)
        {
            string file = string.Format(RulesPath.Format, dir);

            AddRules(RulesFileReader.Read(file), ref ps, ref ls);

            // Locals are needed because a lambda cannot capture ref parameters.
            Dictionary<string, string> list = ps;
            Dictionary<string, string> row = ls;

            var fsw = new FileSystemWatcher
            {
                Path = dir,
                Filter = RulesFile.Name,
                //观察最后一次文件更改时间  
                NotifyFilter = NotifyFilters.LastWrite
            };

            fsw.Changed += (s, e) =>
            {
                // The file is reread outside the lock, so Serve waits only for the clear and
                // refill.
                SiteRules shm = RulesFileReader.Read(file);

                // The dictionaries are cleared and refilled in place, not replaced, because the
                // handlers hold references to them; Serve copies them under the same lock.
                lock (list)
                {
                    list.Clear();
                    row.Clear();

                    AddRules(shm, ref list, ref row);
                }
            };

            fsw.EnableRaisingEvents = true;
            (RuleWatchers ??= new List<FileSystemWatcher>()).Add(fsw);
        }

        /// <summary>
        /// Entries of A go to ps and entries of B go to ls. For a repeated key the first value is
        /// kept, and a null m changes nothing.
        /// </summary>
        private static void AddRules(SiteRules m, ref Dictionary<string, string> ps, ref Dictionary<string, string> ls)
        {
            if (m == null)
            {
                return;
            }

            if (ObjectExt.HasRow(m.A))
            {
                foreach (KeyValuePair<string, string> kv in m.A)
                {
                    if (!ps.ContainsKey(kv.Key))
                    {
                        ps.Add(kv.Key, kv.Value);
                    }
                }
            }

            if (ObjectExt.HasRow(m.B))
            {
                foreach (KeyValuePair<string, string> kv in m.B)
                {
                    if (!ls.ContainsKey(kv.Key))
                    {
                        ls.Add(kv.Key, kv.Value);
                    }
                }
            }
        }

        /// <summary>
        /// Opens dm directly when the Ss.Qz file exists or the rules file contains MapRuleKey.Text.
        /// Otherwise it opens dm joined with the first page found, and when there is none it writes
        /// Ss.Lp to the Ss.Qz file and opens nothing.
        /// </summary>
        internal static void OpenBrowser(string dir, string dm)
        {
            string sfile = string.Format(Ss.Qz, dir);

            if (File.Exists(sfile))
            {
                System.Diagnostics.Process.Start(dm);
                return;
            }

            string sfile2 = string.Format(RulesPath.Format, dir);

            if (File.Exists(sfile2))
            {
                if (File.ReadAllText(sfile2, Encoding.UTF8).IsContains(MapRuleKey.Text)) //map 指向的
                {
                    System.Diagnostics.Process.Start(dm);
                    return;
                }
            }

            if (TryGetFirstPage(dir, out string o))
            {
                System.Diagnostics.Process.Start(string.Format(PlainJoin.Format, dm, o));
                return;
            }

            // Once this file exists, later calls for the same dir take the first branch.
            File.WriteAllText(sfile, Ss.Lp, Encoding.UTF8);
        }

        /// <summary>
        /// Files are taken in Windows name order, and the first one not under HiddenDirPrefix.Text wins. Returns
        /// false when none qualifies.
        /// </summary>
        internal static bool TryGetFirstPage(string dir, out string path)
        {
            List<string> list = DirectoryHelper.GetFilesSortByWindowsName(dir, Vex.IndexPagePattern, SearchOption.AllDirectories);
            if (list.Count > 0)
            {
                // 并不一定是 index
                foreach (string s in list)
                {
                    //依旧使用url 路径 
                    string p = s.Replace(dir, string.Empty).Replace(Backslash.Text, UrlSlash.Text);

                    // p is the file path with the dir prefix removed and Backslash.Text replaced
                    // by UrlSlash.Text, and entries starting with HiddenDirPrefix.Text are
                    // skipped.
                    if (!p.IsStartsWith(HiddenDirPrefix.Text)) //默认的 不要 .git之类的代码
                    {
                        path = p.TrimStartSlash();
                        return true;
                    }
                }
            }

            path = null;
            return false;
        }
    }
}
