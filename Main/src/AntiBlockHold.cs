using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Tool.Common;
using Tool.Models;

namespace Main
{
    internal class AntiBlockHold
    {
        /// <summary>
        /// Static, so one switch turns the hold on or off for every view wired through A.
        /// </summary>
        static bool Enabled { get; set; }
        internal static void Set(bool b) => Enabled = b;
        internal static async Task Attach(BrowserView pv)
        {
            // Each view gets its own list. Tracking is attached before the NavigationStarting
            // hook, so entries already exist when the first navigation is checked.
            List<ReqRes> rs = new List<ReqRes>();
            await Track(pv, rs);
            pv.WebView.NavigationStarting += async (s, e) =>
            {
                if (!Enabled)
                {
                    return;
                }
                await Hold(pv, e, rs);
            };
        }
        internal static async Task Track(BrowserView pv, List<ReqRes> rs)
        {
            CoreWebView2 wv = pv.WebView.CoreWebView2;
            _ = await wv.CallDevToolsProtocolMethodAsync(CdpEnableMethod.Name, CdpEmptyParams.Value);
            //监听请求
            wv.GetDevToolsProtocolEventReceiver(CdpRequestEvent.Name).DevToolsProtocolEventReceived += (s, e) =>
            {
                Dictionary<string, object> d = JsonConvert.DeserializeObject<Dictionary<string, object>>(e.ParameterObjectAsJson);
                if (d == null)
                {
                    return;
                }
                if (!d.TryGetValue(CdpRequestIdKey.Name, out object rd) || !d.TryGetValue(CdpDocumentUrlKey.Name, out object rt) || !d.TryGetValue(CdpFrameIdKey.Name, out object fd))
                {
                    return;
                }
                ReqRes r = new ReqRes { RequestId = rd.ToString(), Url = rt.ToString(), FrameId = fd.ToString() };
                // The add and remove handlers both lock rs. An event that lacks any of the three
                // fields is ignored.
                lock (rs)
                {
                    rs.Add(r);
                }
            };
            //监听响应
            wv.GetDevToolsProtocolEventReceiver(CdpRequestDoneEvents.ResponseReceived).DevToolsProtocolEventReceived += (s, e) =>
            {
                Dictionary<string, object> d = JsonConvert.DeserializeObject<Dictionary<string, object>>(e.ParameterObjectAsJson);
                if (d == null)
                {
                    return;
                }
                if (!d.TryGetValue(CdpRequestIdKey.Name, out object rd) || !d.TryGetValue(CdpFrameIdKey.Name, out object fd))
                {
                    return;
                }
                lock (rs)
                {
                    // An entry is removed only when both frame id and request id match. A response
                    // with no matching entry changes nothing.
                    _ = rs.RemoveAll(p => p.FrameId == fd.ToString() && p.RequestId == rd.ToString());
                }
            };
            //请求失败或取消：不会再有响应
            wv.GetDevToolsProtocolEventReceiver(CdpRequestDoneEvents.LoadingFailed).DevToolsProtocolEventReceived += (s, e) =>
            {
                Dictionary<string, object> d = JsonConvert.DeserializeObject<Dictionary<string, object>>(e.ParameterObjectAsJson);
                if (d == null || !d.TryGetValue(CdpRequestIdKey.Name, out object rd))
                {
                    return;
                }
                lock (rs)
                {
                    _ = rs.RemoveAll(p => p.RequestId == rd.ToString());
                }
            };
        }
        /// <summary>
        /// Holds a new-document navigation while any tracked request still has the current page's
        /// URL as its Url. Other navigation kinds pass straight through.
        /// </summary>
        internal static async Task Hold(BrowserView pv, CoreWebView2NavigationStartingEventArgs e, List<ReqRes> sws)
        {
            if (e.NavigationKind != CoreWebView2NavigationKind.NewDocument)
            {
                return;
            }
            string url = pv.WebView.Source.ToString();
            if (url == BlankPageUrl.Value)
            {
                return;
            }
            List<ReqRes> rrs = sws.Where(p => p.Url == url).ToList();
            if (rrs.Count <= 0)
            {
                return;
            }
            // The original navigation is cancelled first. The loop then polls every 200 ms and
            // ends only once responses or failures have removed every matching entry.
            e.Cancel = true;
            while (rrs.Count > 0)
            {
                await Task.Delay(200);
                rrs = sws.Where(p => p.Url == url).ToList();
            }
            // Navigate fires NavigationStarting again, and the check repeats against the entries
            // present at that moment.
            pv.WebView.CoreWebView2.Navigate(e.Uri);
        }
    }

    /// <summary>
    /// 请求加响应
    /// </summary>
    internal class ReqRes
    {
        /// <summary>
        /// 请求的id，每次请求都不一样
        /// </summary>
        public string RequestId { get; set; }
        /// <summary>
        /// 请求的url
        /// </summary>
        public string Url { get; set; }
        /// <summary>
        /// 窗口的id，同一个窗口id相同，新窗打开的id也不同。
        /// </summary>
        public string FrameId { get; set; }
    }
}
