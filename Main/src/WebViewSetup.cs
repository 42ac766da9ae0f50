using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using System.Linq;
using System.Windows.Forms;
using Tool.Common;
using Tool.Models;
using static DwrUtility.ObjectExt;
using static Tool.Models.Loh;

namespace Main
{
    /// <summary>
    /// 启动WebView2内核初始化构建
    /// </summary>
    internal class WebViewSetup
    {
        /// <summary>
        /// 启动时初始化
        /// </summary>
        internal static void Attach(BrowserModel pm, BrowserView pv)
        {
            //初始化 ，CoreWebView2是null，Execute-就缺属性 Filter
            //经过试验判断首个初始化的才有这个事件，另外一个没有
            //这个事件主要获取CoreWebView2特有的东西： url，ua等属性
            pv.WebView.CoreWebView2InitializationCompleted += (s, e) =>
            {
                //恢复工具栏状态
                DeviceEmulation.Restore(pm, pv);
                // The toolbar is restored even when initialization fails. On failure, nothing else
                // below is wired.
                if (!e.IsSuccess)
                {
                    Log(e.InitializationException?.Message, e.InitializationException);
                    DialogHelper.Alert(pm.Window, e.InitializationException.Message);
                    return;
                }
                //拦截资源器拦截所有请求
                pv.WebView.CoreWebView2.AddWebResourceRequestedFilter(WebResourceFilter.Value, CoreWebView2WebResourceContext.All);
                //禁用新窗提示
                pv.WebView.CoreWebView2.NewWindowRequested += (s1, e1) =>
                {
                    // New windows never open. A target that parses loads in this view, and Handled
                    // is set either way, so a target that does not parse is dropped.
                    var u = e1.Uri.ToUri();
                    if (u != null)
                    {
                        pv.WebView.Source = u;
                    }
                    e1.Handled = true;
                };
                //下载
                pv.WebView.CoreWebView2.DownloadStarting += async (s1, e1) =>
                {
                    // Every download is cancelled and handed to ResourceTree.Write.
                    e1.Cancel = true;
                    e1.Handled = false;
                    await ResourceTree.Write(pm);

                };
                //刷新事件每次跳转都执行
                pv.WebView.CoreWebView2.NavigationCompleted += async (s1, e1) =>
                {
                    await PageScript.Save(pm, pv);
                };
                //文档没准备好(浏览器版本为空)，不可以注入后续必须的东西
                //旁边的cookise和ua
                if (pv.WebView.CoreWebView2?.Environment?.BrowserVersionString.IsWhiteSpace() ?? true)
                {
                    return;
                }
                //每次地址改变拿下cookie和ua，高级模式用
                pv.WebView.SourceChanged += async (s1, e1) =>
                {
                    //url戴上查询字符串
                    if (pm.AddressBox.Text.HasValue())
                    {
                        await CookieUaSync.UpdateFromViewAsync(pm, pv);
                    }
                    else
                    {
                        CookieUaSync.ApplyToView(pm, pv);
                    }
                    //跳转后
                    pm.AddressBox.Text = pv.WebView.Source.ToString();
                };
                ClickBorderOverlay.Sync(pv);
                //大批参数
                ResourceHooks.Attach(pm, pv);
                //cookie和ua都搞好了，跳转到指定页面
                pv.WebView.Source = pm.StartUri;
            };
            pv.WebView.NavigationCompleted += async (s, e) =>
            {
                if (e.IsSuccess)
                {
                    await ClickBorderOverlay.Rerun(pv);
                }
            };
            //跳转前检测防火墙记录
            pv.WebView.NavigationStarting += (s, e) =>
            {
                //校验器没开
                if (!pm.Profile.C2)
                {
                    pm.Message(NotRecordingMsg.Text, 8000);
                    pm.RecordButton.Focus();
                    return;
                }
                //点击网页内的东西，history返回的不走这个，数据库搜出或页内新窗口打开的才走这里。
                //没有数据(返回空字符)，放行。
                //继续往下执行校验
                //先不需要管历史
                if (!Cpe.Ib(e.Uri) && !SiteHelper.InScope(pm, e.Uri, out _, out _, true))
                {
                    pm.Message(OutOfScopeMsg.Text, 3500);
                    e.Cancel = true;
                }
            };
            //关闭标签页
            pm.Tabs.ClosePage = cs =>
            {
                //要释放造成的记录文件占用
                foreach (Control ctrl in cs)
                {
                    // Disposing the closed WebView2 releases its file locks. pv then falls back to
                    // pm.MainPage and pm.MainView.
                    if (ctrl is WebView2 wv)
                    {
                        wv.Dispose();
                    }
                }
                pv.Page = pm.MainPage;
                pv.WebView = pm.MainView;
            };
            //切换标签页
            pm.Tabs.Selected += (s, e) =>
            {
                // Tabs are matched by Name, so names must be unique. pv follows the selected tab's
                // WebView2.
                var wp = pm.Tabs.SelectedTab;
                foreach (TabPage tp in pm.Tabs.TabPages)
                {
                    if (tp.Name == wp.Name)
                    {
                        pv.Page = tp;
                        foreach (Control ctrl in tp.Controls)
                        {
                            if (ctrl is WebView2 wv)
                            {
                                pv.WebView = wv;
                            }
                        }
                    }
                }
            };
        }
    }
}
