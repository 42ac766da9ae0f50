using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using System.Linq;
using System.Threading.Tasks;
using Tool.Common;
using Tool.Models;
using static DwrUtility.ObjectExt;
using static Tool.Models.EmulatedDevices;

namespace Main
{
    /// <summary>
    /// 获取cookie和UA
    /// </summary>
    internal class CookieUaSync
    {
        /// <summary>
        /// 更新ua和cookie根据地址栏
        /// </summary>
        internal static void ApplyToView(BrowserModel pm, BrowserView pv)
        {
            //会有多行数据
            if (!DeviceNames.HasRow())
            {
                return;
            }
            // Requires rows in D and a non-null pm.Profile. UA is applied only when A2 is non-blank, but
            // cookies are always replaced, even when A1 is empty.
            Fpph v1 = pm?.Profile;
            if (v1 == null)
            {
                return;
            }
            //设置ua
            WebView2 wv = pv.WebView;
            if (wv.CoreWebView2?.Settings != null && v1.A2.HasValue())
            {
                CookieUaHelper.SetUserAgent(wv, v1.A2);
            }
            //设置cookie
            CookieUaHelper.SetCookies(pv.WebView, pm?.Profile?.A1);
        }
        internal static async Task UpdateFromViewAsync(BrowserModel pm, BrowserView pv)
        {
            // The first read creates pm.Profile. Later reads copy only A1 and A2, so other fields such
            // as C2 keep their values.
            Fpph v1 = await ReadFromViewAsync(pv.WebView, pm.SiteUrl);
            if (pm.Profile == null)
            {
                pm.Profile = v1;
            }
            else
            {
                pm.Profile.A1 = v1.A1;
                pm.Profile.A2 = v1.A2;
            }
        }
        private static async Task<Fpph> ReadFromViewAsync(WebView2 wv, string a)
        {
            //与cookie相关的接口都是异步
            string ua = wv.CoreWebView2?.Settings?.UserAgent;
            if (wv.CoreWebView2?.CookieManager == null)
            {
                return new Fpph { A1 = string.Empty, A2 = ua };
            }
            System.Collections.Generic.List<CoreWebView2Cookie> c = await wv.CoreWebView2.CookieManager.GetCookiesAsync(a);
            if (!c.HasRow())
            {
                return new Fpph { A1 = string.Empty, A2 = ua };
            }
            // Sorting by Expires restores the order CookieUaHelper.SetCookies gave the cookies. Each is formatted
            // with CookiePairFormat.Format and joined with CookieJoinSep.Value.
            var cos = c.OrderBy(p => p.Expires).Select(p => string.Format(CookiePairFormat.Format, p.Name, p.Value)).ToList();
            string cks = string.Join(CookieJoinSep.Value, cos);
            return new Fpph { A1 = cks, A2 = ua };
        }

    }
}
