/*
 * Builds the download step of the site wizard. Two factory methods create a DownloadPage for type
 * W or Y, and the page runs site generation on a BackgroundWorker that streams progress strings
 * into the log box. Clicking Generate disables every button, clears the log and starts the worker.
 * When the worker completes, the buttons come back, and Preview is enabled only if the returned
 * folder exists. Preview restarts the local preview and logs its address. Back swaps this page for
 * a new CapturePage in the same parent Panel, keeping the url and site type.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Tool.Models;

namespace Main
{
    // 向导第三页（下载步骤）：采集页的“下一步”由这里建出页面。

    internal static partial class TypeWDownloadPage
    {
        /// <summary>
        /// The two factories differ only in the SiteType they pass, and callers receive a plain
        /// UserControl.
        /// </summary>
        internal static UserControl Create(string url) => new DownloadPage(url, SiteType.W);
    }

    internal static partial class TypeYDownloadPage
    {
        internal static UserControl Create(string url) => new DownloadPage(url, SiteType.Y);
    }

    /// <summary>下载步骤：开始生成站点、设置、预览，消息框显示进度。</summary>
    internal class DownloadPage : UserControl
    {
        internal readonly Button GenerateButton = new Button { Text = "开始生成", AutoSize = true };
        internal readonly Button SettingsButton = new Button { Text = "设置", AutoSize = true };
        /// <summary>
        /// Starts disabled because no site folder exists yet; only the worker's completion handler
        /// turns it on.
        /// </summary>
        internal readonly Button PreviewButton = new Button { Text = "预览", AutoSize = true, Enabled = false };
        internal readonly Button BackButton = new Button { Text = "上一步", AutoSize = true };
        internal readonly TextBox LogBox = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
        /// <summary>生成的站点文件夹。</summary>
        internal string SiteDir { get; private set; }

        internal DownloadPage(string url, SiteType h)
        {
            Dock = DockStyle.Fill;
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, Padding = new Padding(8) };
            top.Controls.AddRange(new Control[] { new Label { Text = "站点：" + url, AutoSize = true, Padding = new Padding(0, 8, 0, 0) }, GenerateButton, SettingsButton, PreviewButton });
            var bot = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(8) };
            bot.Controls.Add(BackButton);
            // The Fill-docked log box is added first, so the Top and Bottom panels added after it
            // take their edges and the log fills the space between them.
            Controls.Add(LogBox);
            Controls.Add(top);
            Controls.Add(bot);

            // One worker serves every click on this page. Settings are reloaded from disk inside
            // DoWork, so changes saved in the settings dialog apply to the next run.
            var bw = new BackgroundWorker { WorkerReportsProgress = true };
            bw.DoWork += (s, e) => e.Result = SiteGenerator.Generate(bw, url, DownloadSettings.Load());
            // ProgressChanged runs on the UI thread, so the log box can be updated directly. A
            // UserState that is not a string becomes null and AppendLog drops it.
            bw.ProgressChanged += (s, e) => AppendLog(e.UserState as string);
            bw.RunWorkerCompleted += (s, e) =>
            {
                // An exception thrown by Generate arrives here as e.Error, and SiteDir keeps
                // whatever value an earlier successful run left in it.
                if (e.Error != null)
                {
                    AppendLog("生成失败：" + e.Error.Message);
                }
                else
                {
                    // A result that is not a string becomes null, which keeps Preview disabled
                    // below.
                    SiteDir = e.Result as string;
                }
                GenerateButton.Enabled = SettingsButton.Enabled = BackButton.Enabled = true;
                PreviewButton.Enabled = SiteDir != null && Directory.Exists(SiteDir);
            };
            GenerateButton.Click += (s, e) =>
            {
                // Disabling Generate also stops a second RunWorkerAsync while the worker is busy.
                // Back and Settings are locked for the same span, so the page cannot be replaced
                // mid-run.
                GenerateButton.Enabled = SettingsButton.Enabled = BackButton.Enabled = PreviewButton.Enabled = false;
                LogBox.Clear();
                bw.RunWorkerAsync();
            };
            SettingsButton.Click += (s, e) => DownloadSettings.OpenDialog(this);
            PreviewButton.Click += (s, e) =>
            {
                // Any running preview is stopped first, so repeated clicks leave only the newest
                // one running.
                SitePreview.Stop();
                // The callback wraps each line in BeginInvoke, so lines from any thread reach the
                // log on the UI thread. The address u is written only when Start returns true.
                if (SitePreview.Start(SiteDir, t => BeginInvoke(new Action(() => AppendLog(t))), out string u))
                {
                    AppendLog("预览地址：" + u);
                }
            };
            BackButton.Click += (s, e) =>
            {
                // Navigation works only when the page sits directly in a Panel; otherwise the
                // click does nothing.
                if (Parent is Panel pn)
                {
                    pn.Controls.Clear();
                    pn.Controls.Add(new CapturePage(url, h));
                }
            };
        }

        /// <summary>消息框加一行。</summary>
        internal void AppendLog(string s)
        {
            // A null line is ignored, so callers can pass unchecked values.
            if (s != null)
            {
                LogBox.AppendText(s + Environment.NewLine);
            }
        }
    }
}
