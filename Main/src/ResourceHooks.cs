using DwrUtility;
using System;
using Tool.Common;
using Tool.Handler;
using Tool.Models;
using Microsoft.Web.WebView2.Core;
using System.Collections.Concurrent;

namespace Main
{
    internal class ResourceHooks
    {
        /// <summary>
        /// 处理web资源请求和响应
        /// </summary>
        internal static void Attach(BrowserModel pm, BrowserView pv)
        {
            IgnoredParams.Load(pm.Profile);
            B(pm, pv);
        }

        /// <summary>
        /// 设置响应事件的处理
        /// </summary>
        private static void B(BrowserModel pm, BrowserView pv)
        {
            HostStore.Load(pm);
            StatusFilter.Load(CurrentSite.Settings);
            ContentCleaner.Init();
            ResourceStore.Load(pm);

            string dr = SiteHelper.FilesFolder();
            // Returning here means no handler is attached, so no request of this page is seen or
            // recorded.
            if (!Bgyi.A()) return;
            UrlFilter.Load(CurrentSite.Settings);
            // A new, empty map whose keys compare without case.
            pv.GetRequests = new ConcurrentDictionary<string, Ptp>(Comparers.IgnoreCase);

            pv.WebView.CoreWebView2.WebResourceRequested += (s, e) =>
            {
                var requestUri = e.Request?.Uri?.ToUri();

                if (requestUri == null) return;

                if (e.Request.Method.IsEquals(BrowserGetVerb.Name))
                {
                    var j1 = new Ptp
                    {
                        F = UrlStrip.WithoutQuery(pv.WebView.Source.ToString()),
                        A = false
                    };
                    // TryAdd keeps the first entry for a URI and ignores repeats, so F holds the
                    // page source from the first such request.
                    pv.GetRequests.TryAdd(e.Request.Uri, j1);
                }

                e.Request.Headers.SetHeader(CacheHeader.Name, CacheHeaderValue.Value);

                HostStore.AddHost(pm, requestUri);

                // Only a SiteHelper.InScope rejection sets rmf. That request gets an empty 404 and never
                // reaches the network. Other rejections let the request go through unchanged.
                if (!B(pm, pv, e.Request, out bool rmf, false))
                {
                    if (rmf)
                        e.Response = pv.WebView.CoreWebView2.Environment.CreateWebResourceResponse(null, 404, string.Empty, string.Empty);
                    return;
                }

                // Extra headers go only to requests that passed the filter. They are set after
                // CacheHeader.Name, so an entry with the same key wins.
                if (pm.Profile.E2.HasRow())
                    foreach (var item in pm.Profile.E2)
                    {
                        e.Request.Headers.SetHeader(item.Key, item.Value);
                    }
            };
            pv.WebView.CoreWebView2.WebResourceResponseReceived += async (s, e) =>
            {
                var requestUri = e.Request?.Uri?.ToUri();
                if (requestUri == null) return;

                // Flips the entry stored at request time from false to true once any response
                // arrives, before the filters below.
                if (e.Request.Method.IsEquals(BrowserGetVerb.Name) && pv.GetRequests.TryGetValue(e.Request.Uri, out var p))
                {
                    p.A = true;
                }

                if (e.Response == null) return;
                if (StatusFilter.Skip(e.Response.StatusCode)) return;

                if (e.Request.Uri.IsContains(SkippedIcon.Value)) return;

                // A ContentTypeHeader.Name header containing HtmlContentType.Value sets isHtml, which then goes to both filters.
                // A value containing SseContentType.Value drops the response.
                bool isHtml = false;
                foreach (var header in e.Response.Headers)
                {
                    if (header.Key.IsEquals(ContentTypeHeader.Name))
                    {
                        if (header.Value.IsContains(HtmlContentType.Value))
                        {
                            isHtml = true;
                        }
                        else if(header.Value.IsContains(SseContentType.Value))
                        {
                            return;
                        }
                    }
                }

                if (!B(pm, pv, e.Request, out _, isHtml))
                {
                    return;
                }

                if (SiteHelper.SkipHost(pm.Profile, requestUri.Host, isHtml)) return;

                // Read the source before the await; the page may navigate while the body is
                // fetched.
                string fu = pv.WebView.Source.ToString();
                // The response is passed as a delegate, so it is read only when recording needs
                // it.
                pv.PendingWrites++;
                try { await ResponseRecorder.Record(pm, pv, dr, e.Request, () => e.Response,fu); }
                finally { pv.PendingWrites--; }
            };
        }

        /// <summary>
        /// 判断请求拦截的过滤
        /// </summary>
        private static bool B(BrowserModel pm, BrowserView pv, CoreWebView2WebResourceRequest req, out bool rmf, bool ih)
        {
            rmf = false;
            if (!pm.Recorder.A) return false;
            if (req == null) return false;
            if (!Obe.IsRecordableUrl(req.Uri)) return false;
            if (!UrlFilter.Allow(req.Uri)) return false;

            if (!SiteHelper.InScope(pm, pv.WebView.Source.ToString(), out _, out _, ih))
            {
                rmf = true;
                return false;
            }
            return true;
        }
    }
}
