using Microsoft.Web.WebView2.WinForms;
using System;
using System.Linq;
using Tool.Common;
using static DwrUtility.ObjectExt;
using static Tool.Common.Co;
using static Tool.Common.So;

namespace Main
{
    /// <summary>
    /// 设置Cooke和User-Agent
    /// </summary>
    internal class CookieUaHelper
    {
        internal static void SetCookies(WebView2 wv, string cs)
        {
            //删除Cookies
            if (wv.CoreWebView2?.CookieManager == null)
            {
                return;
            }
            // All cookies are deleted before parsing, so a blank cs simply clears them.
            wv.CoreWebView2.CookieManager.DeleteAllCookies();
            if (cs.IsWhiteSpace())
            {
                return;
            }
            // Entries that do not split into exactly two parts are skipped. Cookies are set on the
            // current page's host.
            var cos = cs.Split(new[] { CookieSplitSep.Value }, Ree);
            string host = wv.Source.Host;
            var dt = DateTime.Today.AddMonths(1);
            for (int i = 0; i < cos.Length; i++)
            {
                var itms = cos[i].Split(new[] { CookiePairSep.Value }, Ree);
                if (itms.Length == 2)
                {
                    var co = wv.CoreWebView2.CookieManager.CreateCookie(itms[0].Trim(), itms[1].Trim(), host, null);
                    // Expiry is one month from today plus i minutes; for example, the third entry
                    // gets plus 2 minutes. CookieUaSync sorts by Expires, so this keeps the entries in
                    // their saved order.
                    co.Expires = dt.AddMinutes(i);
                    wv.CoreWebView2.CookieManager.AddOrUpdateCookie(co);
                }
            }
        }
        internal static void SetUserAgent(WebView2 wv, string ua)
        {
            if (wv.CoreWebView2?.Settings == null)
            {
                return;
            }
            if (ua.IsWhiteSpace())
            {
                // A blank value falls back to Jg.
                ua = DesktopUa;
            }
            wv.CoreWebView2.Settings.UserAgent = ua;
        }
        internal static void Apply(WebView2 wv, string ck, string ua)
        {
            SetCookies(wv, ck);
            SetUserAgent(wv, ua);
        }

    }
}
