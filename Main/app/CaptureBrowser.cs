/*
 * Builds the capture browser window and the model its helpers share. The constructor creates the
 * menu items, buttons, labels and the first tab's WebView2, and gathers them in one BrowserModel.
 * It lays them out, then hands that model and a BrowserView for the main tab to ProfileStore,
 * RecordingButtons, WebViewSetup and WindowSetup before adding the HAR import item. The browser
 * engine itself is created only on Load, with its user data under the site folder, and
 * AntiBlockHold is attached afterwards. ClosableTabs draws its own captions and a close box on
 * every tab after the first.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Tool.Models;

namespace Main
{
    /// <summary>打开采集浏览器的参数。</summary>
    internal class BrowserArgs
    {
        /// <summary>站点地址。</summary>
        internal string SiteUrl { get; set; }
        /// <summary>起始地址。</summary>
        internal Uri StartUri { get; set; }
        /// <summary>窗口关闭后收到当前配置。</summary>
        internal Action<Fpph> OnClosed { get; set; }
        /// <summary>打开时就记录请求。</summary>
        internal bool RecordOnOpen { get; set; }
    }

    /// <summary>当前标签页的视图。</summary>
    internal class BrowserView
    {
        internal WebView2 WebView { get; set; }
        internal TabPage Page { get; set; }
        /// <summary>主视图（可操作、可记录）。</summary>
        internal bool IsMain { get; set; }
        /// <summary>GET 请求地址 → 所在页面与是否已有响应。</summary>
        internal ConcurrentDictionary<string, Ptp> GetRequests { get; set; }
        /// <summary>还在记录中（ResponseRecorder.Record 未完成）的响应数。</summary>
        internal int PendingWrites { get; set; }
    }

    /// <summary>采集浏览器窗口的模型：窗口、控件、记录状态和数据库。</summary>
    internal class BrowserModel
    {
        internal CaptureBrowser Window { get; set; }
        internal string SiteUrl { get; set; }
        internal Uri StartUri { get; set; }
        /// <summary>下载隔离的链接。</summary>
        internal HashSet<string> IsolatedLinks { get; set; }
        /// <summary>ClearIsolationItem 原来的文字。</summary>
        internal string ClearIsolationText { get; set; }
        internal HashSet<int> ResourceHashes { get; set; }
        /// <summary>
        /// Checked for null elsewhere: the HAR import item enables only when it is set, and
        /// ResourceTree opens its own table when it is null.
        /// </summary>
        internal VdDa ResourceDb { get; set; }
        internal HashSet<string> Hosts { get; set; }
        internal VhDa HostDb { get; set; }
        internal Fpph Profile { get; set; }
        internal Sjjw Recorder { get; set; }
        internal CancellationTokenSource TokenSource { get; set; }
        internal ClosableTabs Tabs { get; set; }
        internal TabPage MainPage { get; set; }
        internal WebView2 MainView { get; set; }
        /// <summary>之后创建的控件（如新的视图）。</summary>
        internal event Action<Control> ControlCreated;
        /// <summary>BackButton、ForwardButton、RefreshButton、HomeButton 平时的背景色。</summary>
        internal Color NavBackColor { get; set; }
        internal ToolStripMenuItem IsolationListItem, ClearIsolationItem, ClickBorderItem, ProfileItem, VideoBlockItem, VideoCleanItem, SaveScriptItem, OverwriteItem, CloseItem;
        internal Button RecordButton, StopButton, ClearButton, GoButton, DesktopButton, TabletButton, PhoneButton;
        internal Label CountLabel, RecordStateLabel, UrlLabel;
        internal ToolbarButton BackButton, ForwardButton, RefreshButton, HomeButton;
        internal TextBox AddressBox;
        internal CheckBox AntiBlockBox;
    }

    /// <summary>工具栏按钮。</summary>
    internal class ToolbarButton : Button
    {
        internal ToolbarButton()
        {
            // Flat, borderless and sized to its glyph, so the four navigation symbols sit close
            // together in the toolbar.
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Margin = new Padding(1);
        }
    }

    /// <summary>标签页带关闭按钮（第一页除外）。</summary>
    internal class ClosableTabs : TabControl
    {
        /// <summary>关闭前收到该页的控件。</summary>
        internal Action<Control.ControlCollection> ClosePage { get; set; }

        internal ClosableTabs()
        {
            // In owner-draw mode OnDrawItem paints every caption. The horizontal padding of 18
            // widens each tab so the close box has room.
            DrawMode = TabDrawMode.OwnerDrawFixed;
            Padding = new Point(18, 4);
        }

        private Rectangle CloseBox(int i)
        {
            var r = GetTabRect(i);
            // The close box is a 12×12 square that ends 4 pixels inside the tab's right edge and
            // is centred vertically. For a tab 20 high starting at y 2, its top is 2 + (20 − 12) /
            // 2 = 6.
            return new Rectangle(r.Right - 16, r.Top + (r.Height - 12) / 2, 12, 12);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            var tp = TabPages[e.Index];
            var r = GetTabRect(e.Index);
            // The caption starts 4 pixels in and is 20 pixels narrower than the tab, so it ends
            // exactly where the close box begins and is cut with an ellipsis when too long.
            TextRenderer.DrawText(e.Graphics, tp.Text, Font, new Rectangle(r.X + 4, r.Y, r.Width - 20, r.Height), ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            // The first tab never shows a close box, which matches OnMouseDown starting its search
            // at index 1.
            if (e.Index > 0) TextRenderer.DrawText(e.Graphics, "×", Font, CloseBox(e.Index), Color.DimGray);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Close boxes are hit-tested before the base handler runs, so a click on a box closes
            // that tab instead of selecting it.
            for (int i = 1; i < TabPages.Count; i++)
            {
                if (!CloseBox(i).Contains(e.Location)) continue;
                var tp = TabPages[i];
                // The first tab is selected before removal so selection never rests on the closing
                // page. ClosePage receives the page's controls while they still exist, before the
                // page is removed and disposed.
                SelectedIndex = 0;
                ClosePage?.Invoke(tp.Controls);
                TabPages.Remove(tp);
                tp.Dispose();
                return;
            }
            base.OnMouseDown(e);
        }
    }

    /// <summary>采集浏览器：打开站点，页面加载的每个资源都记录到站点文件夹。</summary>
    internal partial class CaptureBrowser : Form
    {
        /// <summary>基域名解析菜单。</summary>
        internal ToolStripMenuItem BaseDomainItem;
        private readonly BrowserModel pm;
        private readonly BrowserView pv;

        internal CaptureBrowser(BrowserArgs pr)
        {
            Text = "采集浏览器";
            Size = new Size(1200, 800);
            Font = new Font("Microsoft YaHei", 9f);
            ToolStripMenuItem M(string t) => new ToolStripMenuItem(t);
            var wv = new WebView2 { Dock = DockStyle.Fill };
            var tp = new TabPage("新标签页") { Name = "tp0" };
            tp.Controls.Add(wv);
            var tc = new ClosableTabs { Dock = DockStyle.Fill };
            tc.TabPages.Add(tp);
            pm = new BrowserModel
            {
                Window = this, SiteUrl = pr.SiteUrl, StartUri = pr.StartUri, IsolatedLinks = new HashSet<string>(), TokenSource = new CancellationTokenSource(),
                Tabs = tc, MainPage = tp, MainView = wv,
                IsolationListItem = M("下载隔离列表"), ClearIsolationItem = M("清空隔离"), ClickBorderItem = M("点击边框"), ProfileItem = M("配置与模拟设备"),
                VideoBlockItem = M("视频链接拦截"), VideoCleanItem = M("清理视频链接"), SaveScriptItem = M("保存页面脚本"), OverwriteItem = M("用当前页面覆盖记录"),
                CloseItem = M("关闭"),
                RecordButton = new Button { Text = "允许", AutoSize = true }, StopButton = new Button { Text = "屏蔽", AutoSize = true },
                ClearButton = new Button { Text = "清除", AutoSize = true },
                CountLabel = new Label { AutoSize = true, Padding = new Padding(0, 6, 0, 0) },
                RecordStateLabel = new Label { AutoSize = true, Padding = new Padding(0, 6, 0, 0) },
                UrlLabel = new Label { Dock = DockStyle.Bottom, Height = 22, AutoEllipsis = true, TextAlign = ContentAlignment.MiddleLeft },
                BackButton = new ToolbarButton { Text = "◀" }, ForwardButton = new ToolbarButton { Text = "▶" }, RefreshButton = new ToolbarButton { Text = "↻" }, HomeButton = new ToolbarButton { Text = "⌂" },
                AddressBox = new TextBox { Width = 480 }, GoButton = new Button { Text = "转到", AutoSize = true },
                DesktopButton = new Button { Text = "电脑", AutoSize = true }, TabletButton = new Button { Text = "平板", AutoSize = true },
                PhoneButton = new Button { Text = "手机", AutoSize = true },
                AntiBlockBox = new CheckBox { Text = "防拦截", AutoSize = true, Padding = new Padding(0, 4, 0, 0) },
            };
            // The original caption is saved here so ClearIsolationForm can restore it.
            pm.ClearIsolationText = pm.ClearIsolationItem.Text;
            // Saved as the navigation buttons' normal background while the back button still has
            // its default colour.
            pm.NavBackColor = pm.BackButton.BackColor;
            BaseDomainItem = M("基域名解析");

            var mn = new MenuStrip();
            var tools = M("工具");
            tools.DropDownItems.AddRange(new ToolStripItem[] { pm.IsolationListItem, pm.ClearIsolationItem, new ToolStripSeparator(), pm.VideoBlockItem, pm.VideoCleanItem,
                new ToolStripSeparator(), pm.SaveScriptItem, pm.OverwriteItem, pm.ClickBorderItem, new ToolStripSeparator(), pm.ProfileItem, BaseDomainItem, new ToolStripSeparator(), pm.CloseItem });
            mn.Items.Add(tools);
            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, WrapContents = true, Padding = new Padding(2) };
            bar.Controls.AddRange(new Control[] { pm.BackButton, pm.ForwardButton, pm.RefreshButton, pm.HomeButton, pm.AddressBox, pm.GoButton, pm.DesktopButton, pm.TabletButton, pm.PhoneButton, pm.AntiBlockBox,
                pm.RecordButton, pm.StopButton, pm.ClearButton, pm.RecordStateLabel, pm.CountLabel });
            // Docked controls are laid out in reverse z-order, and each Add puts its control
            // behind the earlier ones. The menu, added last, therefore takes the top edge, the
            // toolbar sits under it, the URL label takes the bottom, and the tabs fill what is
            // left.
            Controls.Add(tc);
            Controls.Add(pm.UrlLabel);
            Controls.Add(bar);
            Controls.Add(mn);
            MainMenuStrip = mn;

            pv = new BrowserView { WebView = wv, Page = tp, IsMain = true };
            // Every helper receives the same model and main view and shares state only through
            // them.
            ProfileStore.Init(pm, pv, pr);
            RecordingButtons.Init(pm, pv);
            WebViewSetup.Attach(pm, pv);
            WindowSetup.Attach(pm, pv, pr);
            AddHarImport(tools);
            Load += async (s, e) =>
            {
                // 浏览器的用户数据放在站点文件夹里（清除缓存时一起删除）。
                var env = await CoreWebView2Environment.CreateAsync(null, string.Format(WebViewDataPath.Format, Gv.SiteDataDir));
                await wv.EnsureCoreWebView2Async(env);
                // Anti-block handling is attached only when initialisation actually produced a
                // CoreWebView2.
                if (wv.CoreWebView2 != null) await AntiBlockHold.Attach(pv);
            };
        }
    }

    /// <summary>没有 WebView2 运行时时的提示窗口。</summary>
    internal class RuntimeMissingDialog : OkDialog
    {
        internal RuntimeMissingDialog() : base("需要 WebView2 运行时", "采集浏览器需要 Microsoft Edge WebView2 运行时。请先安装该运行时，然后重新打开采集浏览器。")
        {
        }
    }

    /// <summary>只有一段说明和“确定”按钮的对话框。</summary>
    internal class OkDialog : Form
    {
        internal OkDialog(string title, string text)
        {
            Text = title;
            ClientSize = new Size(420, 150);
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            // OK carries DialogResult.OK and is the AcceptButton, so a click or Enter closes the
            // dialog without a handler.
            var ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Location = new Point(320, 110) };
            Controls.Add(new Label { Text = text, Location = new Point(16, 16), Size = new Size(390, 80) });
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}
