using DwrUtility;
using System;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Tool.Common;
using Tool.Models;

namespace Main
{
    class DeviceEmulation
    {
        // 设备选择菜单点击事件 20210621
        internal static void Restore(BrowserModel pm, BrowserView pv)
        {
            var up = pm.Profile;
            if (up?.A2 != null)
            {
                // 使用正则表达式检查是否包含特定字符串
                var regex = new Regex(TabletUaPattern.Pattern, Co.Sic);
                // A match in A2 forces mode 1. A profile that was in mode 1 but no longer matches
                // falls back to 0; mode 2 is left as is.
                if (regex.IsMatch(up.A2))
                {
                    up.C1 = 1;
                }
                else if (up.C1 == 1)
                {
                    // 恢复模拟
                    up.C1 = 0;
                }
            }

            // C1 values 0, 1 and 2 pick desktop, tablet and phone. Any other value is only saved.
            if (up.C1 == 0)
            {
                SetDesktop(pm, pv, false);
            }
            else if (up.C1 == 1)
            {
                // 平板设备 20210921
                SetTablet(pm, pv, false);
            }
            else if (up.C1 == 2)
            {
                // 手机设备 20211203
                SetPhone(pm, pv, false);
            }

            // 需要保存的内容 20210921
            ProfileStore.Save(pm.Profile);
        }
        internal static void SetDesktop(BrowserModel pm, BrowserView pv, bool ck)
        {
            var wv = pv.WebView;
            // 恢复设备 20210625
            if (ck || pm.Profile.A2.IsWhiteSpace())
            {
                // 立即触发刷新
                CookieUaHelper.SetUserAgent(wv, So.DesktopUa);
                pm.Profile.A2 = wv.CoreWebView2?.Settings?.UserAgent;
            }
            else
            {
                wv.CoreWebView2.Settings.UserAgent = pm.Profile.A2;
            }

            wv.Dock = DockStyle.Fill;
            pm.Profile.C1 = 0;
            ProfileStore.Save(pm.Profile);
        }
        internal static void SetTablet(BrowserModel pm, BrowserView pv, bool ck)
        {
            var wv = pv.WebView;
            if (ck || pm.Profile.A2.IsWhiteSpace())
            {
                CookieUaHelper.SetUserAgent(wv, So.TabletUa);
                pm.Profile.A2 = wv.CoreWebView2?.Settings?.UserAgent;
            }
            else
            {
                wv.CoreWebView2.Settings.UserAgent = pm.Profile.A2;
            }

            wv.Dock = DockStyle.None;
            // The emulated view has a fixed width of 412, and its height is the form height minus
            // 210. For example, a form 900 high gives 690.
            wv.Width = 412;
            wv.Height = pm.Window.Height - 210;
            pm.Profile.C1 = 1;
            ProfileStore.Save(pm.Profile);
        }
        internal static void SetPhone(BrowserModel pm, BrowserView pv, bool ck)
        {
            var wv = pv.WebView;
            if (ck || pm.Profile.A2.IsWhiteSpace())
            {
                CookieUaHelper.SetUserAgent(wv, Ss.Po);
                pm.Profile.A2 = wv.CoreWebView2?.Settings?.UserAgent;
            }
            else
            {
                wv.CoreWebView2.Settings.UserAgent = pm.Profile.A2;
            }

            wv.Dock = DockStyle.None;
            wv.Width = 412;
            wv.Height = pm.Window.Height - 210;
            pm.Profile.C1 = 2;
            ProfileStore.Save(pm.Profile);
        }

        // 重新加载 20211203
        internal static async Task ReloadAsync(BrowserModel pm, BrowserView pv)
        {
            pm.GoButton.Focus();
            try
            {
                // A reload failure is logged and shown, and CookieUaSync.UpdateFromViewAsync is skipped.
                pv.WebView.Reload();
            }
            catch (Exception e)
            {
                // 启动失败 20211008
                Loh.Log(e.Message, e);
                DialogHelper.Alert(pm.Window, e.Message);
                return;
            }
            await CookieUaSync.UpdateFromViewAsync(pm, pv);
        }
    }
}
