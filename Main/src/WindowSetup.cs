using DwrUtility;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Tool.Common;
using Tool.Handler;
using Tool.Models;

namespace Main
{
    class WindowSetup
    {
        /// <summary>
        /// The closing flow, menus and shortcuts are attached only when pv.IsMain is true. Otherwise
        /// this method attaches nothing.
        /// </summary>
        internal static void Attach(BrowserModel pm, BrowserView pv, BrowserArgs pr)
        {
            if (!pv.IsMain) return;
            // 关闭确认未保存 20260104
            pm.CloseItem.Click += (s, e) => pm.Window.Close();

            // The first close is cancelled so the async save can run, and then Close is called
            // again. The flag lets that second call through; without it every close would be
            // cancelled again.
            var first = true;
            pm.Window.FormClosing += async (s, e) =>
            {
                if (!first) return;
                first = false;

                // Cancel must be set before the first await, because the closing event reads it as
                // soon as the handler returns at that await.
                e.Cancel = true;
                BrowserExt.Cancel(pm);

                // 保存 20260104
                await BrowserStateSaver.SaveAsync(pm, pv);
                // pr.OnClosed refreshes the capture page's list, so the responses still being recorded are written first.
                await SiteHelper.WaitWrites(pv);

                // 赃数据提示 20260219
                var dc = pv.GetRequests.Where(p => p.Value.A == false).Select(p => new Wnew
                {
                    A = p.Value.F,
                    B = p.Key
                }).ToList();
                if (dc.Count > 0)
                {
                    var nh = new VnfDa(Gv.SiteDataDir);
                    var xs = nh.GetList();
                    // Only entries whose key B is not already stored are added, so closing
                    // repeatedly does not duplicate records.
                    var rs = dc.ExceptByKey(xs, p => p.B, p => p.B).ToList();
                    nh.Add(rs);
                }

                pm.Window.Close();
            };
            pm.Window.FormClosed += (s, e) =>
            {
                // The form is hidden first, and the current profile pm.Profile is handed to pr.OnClosed before
                // the tabs are torn down.
                pm.Window.Visible = false;
                pr.OnClosed?.Invoke(pm.Profile);

                foreach (TabPage tp in pm.Tabs.TabPages)
                {
                    foreach (var ctrl in tp.Controls)
                    {
                        if (ctrl is WebView2 wv)
                        {
                            // Each WebView2 is disposed explicitly before the tab page that holds
                            // it.
                            wv.Dispose();
                        }
                    }
                    tp.Dispose();
                }
            };
            BrowserToolbar.Init(pm, pv);
            BrowserMenus.Attach(pm, pv, pr);
            BrowserKeys.Attach(pm, pv);
        }
    }

    // 菜单弹窗 20211018
    class BrowserMenus
    {
        internal static void Attach(BrowserModel pm, BrowserView pv, BrowserArgs pr)
        {
            #region 下载隔离

            // 下载隔离列表 20211016
            pm.IsolationListItem.Click += async (s, e) => await IsolationLinks.Collect(pm, pv);

            // 清空隔离 20220312
            pm.ClearIsolationItem.Click += (s, e) =>
            {
                // 确认窗体 
                var cf = new ClearIsolationForm(pm);
                DialogHelper.ShowModal(pm.Window, cf);
            };

            #endregion

            #region 阻止&清理视频链接

            // 视频链接拦截 20220623
            pm.VideoBlockItem.Click += (s, e) =>
            {
                var mc = new VideoBlockForm(pm);
                DialogHelper.ShowModal(pm.Window, mc);
            };

            // 清理视频链接 20250318
            pm.VideoCleanItem.Click += (s, e) =>
            {
                // 确认窗体 
                var cf = new VideoCleanupForm(pm);
                DialogHelper.ShowModal(pm.Window, cf);
            };
            pm.SaveScriptItem.Click += async (s, e) => await PageScript.Save(pm, pv);
            pm.OverwriteItem.Click += async (s, e) =>
            {
                var uri = UrlStrip.WithoutQuery(pv.WebView.Source.ToString());
                var vh = new VdDa(Gv.SiteDataDir);
                // Only records with FileType 1 for the current normalized URL are rewritten. With
                // no match, a message is shown and nothing is written.
                var rs = vh.GetList().Where(p => p.FileType == 1 && p.Url == uri).ToList();
                if (rs.Count == 0)
                {
                    DialogHelper.Message(pm.Window, NoPageRecordMsg.Text, 2000);
                    return;
                }

                // The script text is read once and written to every matching record's file.
                var rt = await PageScript.ReadHtml(pv);
                if (rt == null)
                {
                    DialogHelper.Message(pm.Window, NoPageContentMsg.Text, 2000);
                    return;
                }

                var li = SiteHelper.FilesFolder();
                var ji = 0;
                foreach (var item in rs)
                {
                    var vp = String.Format(SavedFilePath.Format, li, item.FileMd5Len);
                    try
                    {
                        System.IO.File.WriteAllText(vp, rt, System.Text.Encoding.UTF8);
                    }
                    catch (Exception)
                    {
                        // A failed write is counted rather than rethrown, so the remaining files
                        // are still written and the count is reported.
                        ji += 1;
                    }
                }
                if (ji > 0)
                {
                    DialogHelper.Message(pm.Window, String.Format(WriteFailedMsg.Format, ji), 2000);
                }
                else
                {
                    DialogHelper.Success(pm.Window, OverwriteDoneMsg.Text, 1000);
                }
            };

            #endregion

            #region 配置模拟设备_视图点击

            // 选择配置 20210727
            var code = CaptureConfigDialog.Spec(pm.SiteUrl, pm.Profile, pr.RecordOnOpen, g =>
            {
                // The chosen profile is stored and applied as A2 then A1. The callback always
                // reports success.
                pm.Profile = g;

                CookieUaHelper.SetUserAgent(pv.WebView, g.A2);
                CookieUaHelper.SetCookies(pv.WebView, g.A1);
                CookieUaSync.UpdateFromViewAsync(pm, pv);
                return true;
            });
            // The task is started once. Every click awaits that same result.
            var it = SettingsDialogFactory.Create(code);
            pm.ProfileItem.Click += async (s, e) =>
            {
                (await it).Open?.Invoke(pm.Window);
                pm.RecordButton.Focus();
                IgnoredParams.Load(pm.Profile);
            };

            // The original caption is kept so it can be restored when the overlay is switched off.
            var ot = pm.ClickBorderItem.Text;
            pm.ClickBorderItem.Click += async (s, e) =>
            {
                pm.ClickBorderItem.Text = await ClickBorderOverlay.Toggle(pv) ? ClickBorderCaption.Text : ot;
                // A reload is needed because the registered or removed document script affects
                // only newly created documents.
                pv.WebView.Reload();
            };

            #endregion

            // 基域名解析 20220304
            WindowHelper.BindHostLookup(new List<ToolStripMenuItem> { pm.Window.BaseDomainItem });
        }
    }

    // 清理链接 20250318
    class PageScript
    {
        internal static async Task Save(BrowserModel pm, BrowserView pv)
        {
            var ti = pv.WebView.CoreWebView2.DocumentTitle.IsWhiteSpace() ? pv.WebView.Source.ToString() : pv.WebView.CoreWebView2.DocumentTitle;
            // Width budget: Chinese characters count 2 and others 1, stopping before the total
            // passes 20. For example, 9 Chinese plus 2 Latin characters make exactly 20 and are
            // all kept.
            var ir = 0;
            var sb = new StringBuilder();
            foreach (var item in ti)
            {
                if (item.GetCharType() == CharEnum.Chinese) ir += 2;
                else ir += 1;
                if (ir > 20) break;
                sb.Append(item);
            }
            // NewViewSuffix.Value is appended only when pv.IsMain is false.
            pv.Page.Text = sb.ToString() + (pv.IsMain ? String.Empty : NewViewSuffix.Value);

            // 输出树
            await ResourceTree.Write(pm);
            if (await WriteSnapshot(pv))
            {
                DialogHelper.Success(pm.Window, ScriptSavedMsg.Text, 1000, new ToastOptions
                {
                    Y = 120
                });
            }
        }

        // 保存脚本 20250319
        private static async Task<bool> WriteSnapshot(BrowserView pv)
        {
            var ul = UrlStrip.WithoutQuery(pv.WebView.Source.ToString());

            var md = new Ogvo
            {
                A = ul,
                B = Guid.NewGuid().ToString()
            };
            var na = UrlDecoder.Decode(md.A);
            if(na != md.A)
            {
                md.Ad = na;
            }

            var sl = new VvDa(Gv.SiteDataDir);
            // For a URL already stored, its _id and B are reused, so the same file is overwritten
            // instead of a new record being added.
            var us = sl.GetList().FirstOrDefault(p => p.A.IsEquals(md.A));
            var op = string.Empty;
            if(us != null)
            {
                op = String.Format(SnapshotPath.Format, Gv.SiteDataDir, md.B);
                md._id = us._id;
                md.B = us.B;
            }

            var r = await ReadHtml(pv);
            // Without script text, no record is added and no file is written.
            if (r == null) return false;
            var fl = String.Format(SnapshotPath.Format, Gv.SiteDataDir, md.B).CreateDirByFilePath();
            // A record is added only for a new URL, and before the file is written. If adding
            // fails, nothing is written.
            if (us == null && !sl.Add(md)) return false;
            System.IO.File.WriteAllText(fl, r, System.Text.Encoding.UTF8);
            FileHelper.DeleteFile(op, false);
            return true;
        }

        internal static async Task<string> ReadHtml(BrowserView pv)
        {
            // Two preparing scripts run before OuterHtmlScript.Value is read. ExecuteScriptAsync returns JSON, so
            // the string is deserialized. An empty or whitespace result gives null.
            await pv.WebView.CoreWebView2.ExecuteScriptAsync(PageScripts.Blob);
            await pv.WebView.CoreWebView2.ExecuteScriptAsync(PageScripts.Restyle);
            var js = await pv.WebView.CoreWebView2.ExecuteScriptAsync(OuterHtmlScript.Value);
            var text = JsonConvert.DeserializeObject(js)?.ToString();
            if (text.IsWhiteSpace()) return null;
            text = text.Replace(WxbMarkAttr.Value, MarkAttrReplacement.Value);
            text = text.Replace(WxrMarkAttr.Value, MarkAttrReplacement.Value);
            text = SnapshotDoctype.Value + text;
            return text;
        }
    }

    // 点击边框 20250319
    class ClickBorderOverlay
    {
        private static bool On { get; set; }
        private static String ScriptId { get; set; }

        internal static async Task<bool> Toggle(BrowserView pv)
        {
            await pv.WebView.CoreWebView2.ExecuteScriptAsync(ClickBorderScript.Value);
            // The state flips after ClickBorderScript.Value runs. Sync then registers or removes the document-created
            // script to match.
            On = !On;
            await Sync(pv);
            return On;
        }

        internal static async Task Sync(BrowserView pv)
        {
            if (!On)
            {
                // Removal happens only when an id was recorded and the core exists.
                if (pv.WebView.CoreWebView2 != null && ScriptId.HasValue())
                {
                    pv.WebView.CoreWebView2.RemoveScriptToExecuteOnDocumentCreated(ScriptId);
                }
                return;
            }

            if (pv.WebView.CoreWebView2 != null)
            {
                // The returned id is kept so this script can be removed later.
                ScriptId = await pv.WebView.CoreWebView2.AddScriptToExecuteOnDocumentCreatedAsync(PageScripts.ClickBorder);
            }
        }

        internal static async Task Rerun(BrowserView pv)
        {
            // ClickBorderScript.Value reruns only while the overlay is on.
            if (!On) return;
            await pv.WebView.CoreWebView2.ExecuteScriptAsync(ClickBorderScript.Value);
        }
    }
}
