using Microsoft.Web.WebView2.Core;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Tool.Common;
using Tool.Models;
using static DwrUtility.FormatExtension;
using static DwrUtility.ObjectExt;

namespace Main
{
    /// <summary>
    /// 标签页(最右边)上的按钮
    /// </summary>
    internal class BrowserToolbar
    {
        /// <summary>
        /// 启动时初始化
        /// </summary>
        internal static void Init(BrowserModel pm, BrowserView pv)
        {
            //后退
            pm.BackButton.Click += (s, e) =>
            {
                pm.GoButton.Focus();
                pv.WebView.GoBack();
            };
            //前进
            pm.ForwardButton.Click += (s, e) =>
            {
                pm.GoButton.Focus();
                pv.WebView.GoForward();
            };
            //回收
            pm.HomeButton.Click += (s, e) =>
            {
                pm.GoButton.Focus();
                // Does nothing when no start address pm.StartUri is set.
                if (pm.StartUri != null)
                {
                    pv.WebView.Source = pm.StartUri;
                }
            };
            //刷新
            pm.RefreshButton.Click += async (s, e) =>
            {
                await DeviceEmulation.ReloadAsync(pm, pv);
            };
            //模拟电脑
            pm.DesktopButton.Click += async (s, e) =>
            {
                // The value is saved first, then DeviceEmulation.ReloadAsync runs, then the tip shows and focus moves
                // to ClearButton.
                DeviceEmulation.SetDesktop(pm, pv, ck: true);
                await DeviceEmulation.ReloadAsync(pm, pv);
                pm.Success(Ss.Qp, 2000);
                pm.ClearButton.Focus();
            };
            //模拟平板
            pm.TabletButton.Click += async (s, e) =>
            {
                DeviceEmulation.SetTablet(pm, pv, ck: true);
                await DeviceEmulation.ReloadAsync(pm, pv);
                pm.Success(Ss.Zo, 2000);
                pm.ClearButton.Focus();
            };
            //模拟手机
            pm.PhoneButton.Click += async (s, e) =>
            {
                DeviceEmulation.SetPhone(pm, pv, ck: true);
                await DeviceEmulation.ReloadAsync(pm, pv);
                pm.Success(Ss.Hr, 2000);
                pm.ClearButton.Focus();
            };
            //回车跳转
            pm.GoButton.Click += async (s, e) => await NavigateAsync(pm, pv);
            //快捷键跳转
            pm.AddressBox.KeyPress += async (s, e) =>
            {
                // Enter arrives in KeyPress as a carriage return.
                if (e.KeyChar == '\r')
                {
                    await NavigateAsync(pm, pv);
                }
            };
            //防拦截
            InitAntiBlock(pm);
        }
        /// <summary>
        /// 防拦截
        /// </summary>
        /// <param name="pm"></param>
        private static void InitAntiBlock(BrowserModel pm)
        {
            // A saved state for pm.StartUri's host overrides the check box. With no file, the box keeps
            // its value. AntiBlockHold is synced either way.
            if (AntiBlockSetting.TryLoad(pm.StartUri, out bool b))
            {
                pm.AntiBlockBox.Checked = b;
            }
            AntiBlockHold.Set(pm.AntiBlockBox.Checked);
            // Click sees the already toggled Checked value. The state is saved under pm.StartUri's host,
            // not the current page's host.
            pm.AntiBlockBox.Click += (s, e) =>
            {
                bool d = pm.AntiBlockBox.Checked;
                AntiBlockHold.Set(d);
                AntiBlockSetting.Save(pm.StartUri, d);
            };
        }
        private static async Task NavigateAsync(BrowserModel pm, BrowserView pv)
        {
            string txt = pm.AddressBox.Text.Trim();
            if (txt.IsWhiteSpace())
            {
                pm.AddressBox.Focus();
                return;
            }
            //选了关键词
            if (!Obe.IsHttpUrl(txt))
            {
                txt = string.Format(SearchUrlFormat.Format, Ro.SearchUrl, txt);
                pm.AddressBox.Text = txt;
            }
            //如果之前的页面有东西，要等赋值了，再跳转
            if (Uri.TryCreate(txt, UriKind.RelativeOrAbsolute, out Uri u))
            {
                // CookieUaSync.UpdateFromViewAsync runs after Source is set, so pm.Profile picks up the cookie and UA read from
                // the view.
                pv.WebView.Source = u;
                await CookieUaSync.UpdateFromViewAsync(pm, pv);
            }
        }
    }
}
