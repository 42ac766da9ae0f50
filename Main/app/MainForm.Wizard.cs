/*
 * Builds the first two steps of the site wizard and the menu that returns to the first step. The
 * address page is one reused instance, and the per-type accessors only preselect its radio button.
 * Next validates the URL, then replaces the parent Panel's contents with a new CapturePage for
 * that URL and type. CapturePage lays out its controls and hands behaviour to
 * CapturePageSetup.Bind. PageListView wraps a rich text box and a footer label, forwarding Text
 * and ReadOnly to the box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DwrUtility;
using Tool.Common;
using Tool.Models;

namespace Main
{
    internal partial class MainForm
    {
        partial void InitWizard()
        {
            // The menu always opens the type W page, so it resets the radio to W even if Y was
            // chosen before.
            var m = new ToolStripMenuItem("站点向导");
            m.Click += (s, e) => ShowPage(TypeWAddressPage.Page);
            MenuBar.Items.Add(m);
            // The first page is shown during form construction, before the window appears.
            ShowPage(TypeWAddressPage.Page);
        }
    }

    /// <summary>向导第一页（类型 W）。</summary>
    internal static partial class TypeWAddressPage
    {
        internal static UserControl Page => SiteAddressPage.ForType(SiteType.W);
    }

    /// <summary>向导第一页（类型 Y）。</summary>
    internal static partial class TypeYAddressPage
    {
        internal static UserControl Page => SiteAddressPage.ForType(SiteType.Y);
    }

    /// <summary>向导第一页：输入站点地址、选择类型，下一步进入采集页。</summary>
    internal class SiteAddressPage : UserControl
    {
        /// <summary>
        /// Shared across the application, so text typed into UrlBox is still there when the page is
        /// shown again.
        /// </summary>
        private static SiteAddressPage Instance;
        private readonly TextBox UrlBox = new TextBox { Width = 520 };
        private readonly RadioButton TypeWOption = new RadioButton { Text = "类型 W", AutoSize = true, Checked = true };
        private readonly RadioButton TypeYOption = new RadioButton { Text = "类型 Y", AutoSize = true };

        /// <summary>同一个第一页，选好类型后返回。</summary>
        internal static SiteAddressPage ForType(SiteType h)
        {
            // A new instance is created only when none exists or the old one was disposed, because
            // a disposed control cannot be shown again.
            if (Instance == null || Instance.IsDisposed) Instance = new SiteAddressPage();
            (h == SiteType.Y ? Instance.TypeYOption : Instance.TypeWOption).Checked = true;
            return Instance;
        }

        /// <summary>
        /// Private, so ForType is the only way to obtain the page.
        /// </summary>
        private SiteAddressPage()
        {
            Dock = DockStyle.Fill;
            var nx = new Button { Text = "下一步", AutoSize = true };
            // WrapContents is false, which keeps the top-down flow in a single column.
            var fl = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(30), WrapContents = false };
            fl.Controls.Add(new Label { Text = "站点地址（如 http://127.0.0.1:8000/）：", AutoSize = true });
            fl.Controls.Add(UrlBox);
            fl.Controls.Add(new Label { Text = "站点类型：", AutoSize = true, Margin = new Padding(3, 12, 3, 3) });
            fl.Controls.Add(TypeWOption);
            fl.Controls.Add(TypeYOption);
            fl.Controls.Add(nx);
            Controls.Add(fl);
            nx.Click += (s, e) =>
            {
                // Trimming stops leading or trailing spaces from failing the check or ending up in
                // the URL.
                var u = UrlBox.Text.Trim();
                // On a non-http(s) address, a message is shown, focus returns to the box, and the
                // page stays where it is.
                if (!Obe.IsHttpUrl(u))
                {
                    DialogHelper.Message(this, "请输入完整的站点地址（以 http:// 或 https:// 开头）。", 3000);
                    UrlBox.Focus();
                    return;
                }
                // Navigation needs the page to sit directly in a Panel, which holds when ShowPage
                // placed it in PagePanel.
                if (Parent is Panel pn)
                {
                    pn.Controls.Clear();
                    // Y only when its radio is checked; any other state gives W.
                    pn.Controls.Add(new CapturePage(u, TypeYOption.Checked ? SiteType.Y : SiteType.W));
                }
            };
            // Enter in the URL box goes through the same click handler, so validation is not
            // duplicated.
            UrlBox.KeyPress += (s, e) => { if (e.KeyChar == '\r') nx.PerformClick(); };
        }
    }

    /// <summary>页面列表：文本框（每行一个页面）和底部的说明。</summary>
    internal class PageListView : UserControl
    {
        /// <summary>
        /// DetectUrls is off so page addresses appear as plain text. WordWrap is off so each page
        /// stays on one visual line.
        /// </summary>
        internal readonly RichTextBox Box = new RichTextBox { Dock = DockStyle.Fill, WordWrap = false, DetectUrls = false };
        private readonly Label FooterLabel = new Label { Dock = DockStyle.Bottom, Height = 22, TextAlign = ContentAlignment.MiddleLeft };

        internal PageListView()
        {
            Controls.Add(Box);
            // The Fill box is added first, so the Bottom-docked footer takes its strip and the box
            // fills the rest.
            Controls.Add(FooterLabel);
        }

        /// <summary>
        /// Text is redirected to the box, so setting the view's Text replaces the whole page list.
        /// </summary>
        public override string Text { get => Box.Text; set => Box.Text = value; }
        internal string StatusText { get => FooterLabel.Text; set => FooterLabel.Text = value; }
        internal bool ReadOnly { get => Box.ReadOnly; set => Box.ReadOnly = value; }
    }

    /// <summary>向导第二页（采集页）：打开采集浏览器、列出已采集的页面、清除缓存，上一步、下一步。</summary>
    internal class CapturePage : WizardPage
    {
        internal SiteType SiteType { get; }
        internal string SiteUrl { get; }
        /// <summary>
        /// Returns the page itself.
        /// </summary>
        internal Control View => this;
        internal readonly Button OpenBrowserButton = new Button { Text = "打开浏览器采集", AutoSize = true, Height = 32 };
        internal readonly PageListView PageList = new PageListView { Dock = DockStyle.Fill };
        internal readonly Button BackButton = new Button { Text = "上一步", AutoSize = true };
        internal readonly Button NextButton = new Button { Text = "下一步", AutoSize = true };
        internal readonly Label SiteLabel = new Label { AutoSize = true, Padding = new Padding(0, 8, 0, 0) };
        internal readonly Button ClearCacheButton = new Button { Text = "清除缓存", AutoSize = true };
        internal readonly CheckBox RecordOnOpenCheckBox = new CheckBox { Text = "打开时就记录请求", AutoSize = true, Checked = true, Padding = new Padding(0, 6, 0, 0) };
        internal readonly Button BrowseSettingsButton = new Button { Text = "浏览设置", AutoSize = true };

        /// <summary>
        /// The URL is stored as given; it was validated on the address page.
        /// </summary>
        internal CapturePage(string u, SiteType h)
        {
            SiteUrl = u;
            SiteType = h;
            Dock = DockStyle.Fill;
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, Padding = new Padding(8) };
            top.Controls.AddRange(new Control[] { new Label { Text = "站点：", AutoSize = true, Padding = new Padding(0, 8, 0, 0) }, SiteLabel, OpenBrowserButton, RecordOnOpenCheckBox, BrowseSettingsButton, ClearCacheButton });
            var bot = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(8) };
            bot.Controls.AddRange(new Control[] { NextButton, BackButton });
            var tip = new Label { Dock = DockStyle.Top, Height = 22, Text = "已采集的页面（点击一行删除该页面的记录）：", Padding = new Padding(8, 4, 0, 0) };
            // Docking runs from the last-added control back to the first. So the bottom panel is
            // placed first, then the top panel at the very top, then the tip just below it, and
            // the page list fills what is left.
            Controls.Add(PageList);
            Controls.Add(tip);
            Controls.Add(top);
            Controls.Add(bot);
            // Bind is called after every control is in place, so it works on the finished layout.
            CapturePageSetup.Bind(this);
        }
    }
}
