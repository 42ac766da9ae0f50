/*
 * Provides the capture browser menu's confirm dialogs. ConfirmForm puts a body control above OK
 * and Cancel and, on OK, runs a supplied action and then closes. Each subclass passes its own
 * message and action to the base constructor. The video-block switch is cached per site folder in
 * static fields. Video cleanup deletes matching records, then every stored file that no remaining
 * record uses, then reloads the resource list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DwrUtility;
using DwrUtility.Urls;
using Tool.Models;

namespace Main
{
    // 采集浏览器菜单打开的确认和设置窗口。

    /// <summary>确定/取消两个按钮和一行说明的小窗口，点“确定”执行 ok 后关闭。</summary>
    internal class ConfirmForm : Form
    {
        internal Button Ok;

        internal ConfirmForm(string title, Control body, Action ok)
        {
            Text = title;
            ClientSize = new Size(400, 130);
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            Ok = new Button { Text = "确定", Location = new Point(220, 90) };
            var no = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(310, 90) };
            body.Location = new Point(16, 20);
            Controls.AddRange(new Control[] { body, Ok, no });
            CancelButton = no;
            // OK has no DialogResult, so the dialog closes only after ok has run.
            Ok.Click += (s, e) =>
            {
                ok();
                Close();
            };
        }
    }

    /// <summary>确认清空下载隔离列表：清空 pm.IsolatedLinks，ClearIsolationItem 恢复原来的文字。</summary>
    internal class ClearIsolationForm : ConfirmForm
    {
        internal ClearIsolationForm(BrowserModel pm) : base("清空隔离", new Label { Text = string.Format("确定清空下载隔离列表（{0} 个链接）吗？", pm.IsolatedLinks.Count), AutoSize = true }, () =>
        {
            pm.IsolatedLinks.Clear();
            pm.ClearIsolationItem.Text = pm.ClearIsolationText;
        })
        {
        }
    }

    /// <summary>
    /// 视频链接拦截：按站点开关。打开时视频地址（按扩展名）的响应不记录（UrlFilter.Allow）。
    /// 开关存在站点文件夹的 video.txt（“1”为开）。
    /// </summary>
    internal class VideoBlockForm : ConfirmForm
    {
        private static readonly HashSet<string> VideoExts = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { ".mp4", ".webm", ".m3u8", ".ts", ".m4s", ".flv", ".mov", ".avi", ".mkv", ".ogv" };
        private static string _loadedDir;
        private static bool _blocking;

        private static string SettingFile() => string.Format("{0}/video.txt", Gv.SiteDataDir);

        /// <summary>当前站点是否拦截（换了站点文件夹时重新读取）。</summary>
        internal static bool IsBlocking()
        {
            if (_loadedDir != Gv.SiteDataDir)
            {
                // Blocking is on only when TxtRead succeeds and the text equals FlagFileOn.Value;
                // any other outcome counts as off.
                _blocking = FileHelper.TxtRead(SettingFile(), out string t, true) && t.IsEquals(FlagFileOn.Value);
                _loadedDir = Gv.SiteDataDir;
            }
            return _blocking;
        }

        /// <summary>地址的扩展名是视频。</summary>
        internal static bool IsVideoUrl(string url) => VideoExts.Contains(UrlHelper.GetUrlExtension(url) ?? string.Empty);

        /// <summary>
        /// The checkbox is built first so that the same instance is both the dialog body and the
        /// value the save action reads.
        /// </summary>
        internal VideoBlockForm(BrowserModel pm) : this(new CheckBox { Text = "拦截视频链接（不记录视频文件）", AutoSize = true, Checked = IsBlocking() })
        {
        }

        private VideoBlockForm(CheckBox cb) : base("视频链接拦截", cb, () =>
        {
            FileHelper.TxtWrite(SettingFile().CreateDirByFilePath(), cb.Checked ? FlagFileOn.Value : FlagFileOff.Value, true);
            // Clearing the cached folder makes the next IsBlocking call reread the file just
            // written.
            _loadedDir = null;
        })
        {
        }
    }

    /// <summary>清理视频链接：确认后删除已记录的视频（内容类型 video/ 或视频扩展名）记录，没有别的记录再用的文件一并删除。</summary>
    internal class VideoCleanupForm : ConfirmForm
    {
        internal static List<Eset> FindVideos(VdDa da) => da.GetList().Where(p => p.ContentType.IsStartsWith("video/") || VideoBlockForm.IsVideoUrl(p.Url)).ToList();

        internal VideoCleanupForm(BrowserModel pm) : base("清理视频链接", new Label { Text = string.Format("确定删除已记录的 {0} 个视频链接吗？", FindVideos(pm.ResourceDb).Count), AutoSize = true }, () =>
        {
            var vs = FindVideos(pm.ResourceDb);
            foreach (var v in vs) pm.ResourceDb.Delete(v._id);
            // This set is built after the deletes, so it holds only the file keys still used by
            // other records. If a deleted video shares its file with an image record, that file
            // stays.
            var us = pm.ResourceDb.GetList().Select(p => p.FileMd5Len).ToHashSetNew();
            foreach (var f in vs.Select(p => p.FileMd5Len).Distinct().Where(p => !us.Contains(p)))
            {
                string.Format(SavedFilePath.Format, SiteHelper.FilesFolder(), f).DeleteFile(false);
            }
            ResourceStore.Load(pm);
            pm.Success(string.Format("已删除 {0} 个视频链接", vs.Count), 2000);
        })
        {
        }
    }
}
