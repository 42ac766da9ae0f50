/*
 * Stores SiteSettings as a UTF-8 JSON file in the data folder and builds the settings dialog for
 * the download step. Load falls back to Defaults when the file is missing or deserialises to null.
 * Save turns any failure into false instead of throwing. OpenDialog passes these three methods to
 * a generic SettingsDialog, so the dialog reads, writes and resets through the same file. Each
 * tree node supplies a factory for a property page that lists, as "code|label" strings, the
 * SiteSettings fields it edits.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DwrUtility;
using Tool.Common;
using Tool.Models;

namespace Main
{
    /// <summary>下载设置（SiteSettings）：AppState.DataDir 下的 JSON 文件，以及它的设置对话框。</summary>
    internal static partial class DownloadSettings
    {
        /// <summary>设置文件。</summary>
        internal static string FilePath => Path.Combine(AppState.DataDir, "ttdw.json");

        /// <summary>读取设置；没有文件或读不出时用默认值。</summary>
        internal static SiteSettings Load() => (File.Exists(FilePath) ? File.ReadAllText(FilePath, Encoding.UTF8).ToJsonModel<SiteSettings>() : null) ?? Defaults();

        /// <summary>写入设置文件，成功返回 true。</summary>
        internal static bool Save(SiteSettings m)
        {
            // Exceptions from preparing the path, serialising or writing are all swallowed, and
            // the caller only sees false.
            try
            {
                // The whole file is rewritten on each save, in UTF-8 to match how Load reads it.
                File.WriteAllText(FilePath.CreateDirByFilePath(), m.ToJsonString(), Encoding.UTF8);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>默认设置。</summary>
        internal static SiteSettings Defaults() => new SiteSettings(true);

        /// <summary>打开下载设置对话框（下载步骤的“设置”按钮）。</summary>
        internal static void OpenDialog(Control owner)
        {
            // The pages are given as lambdas rather than instances, so each page object is created
            // only when the dialog invokes its factory. The last-opened-page file lives in a set
            // subfolder, apart from the settings file.
            using var f = new SettingsDialog<SiteSettings>(new SettingsDialogSpec<SiteSettings>
            {
                Title = "下载设置",
                Load = Load,
                Save = Save,
                Defaults = Defaults,
                LastPageFile = Path.Combine(AppState.DataDir, "set", "ttdw.pg"),
                Pages =
                [
                    new SettingsNode("页面", null,
                        new SettingsNode("标题关键词描述", () => new PropertySettingsPage<SiteSettings>("E20|开启标题、关键词、描述", "E43|方式（0 固定/1 随机/2 轮换）",
                            "*E21|标题（每行一个）", "*E22|关键词（每行一个）", "*E23|描述（每行一个）", "E24|转换文字", "E29|强制（0 否/1 是/2 全部覆盖）",
                            "E45|换成第一个关键词的词")),
                        new SettingsNode("插入代码", () => new PropertySettingsPage<SiteSettings>("E30|开启插入代码", "E44|插入方式",
                            "*E31|位置 A", "*E32|位置 B", "*E33|位置 C", "*E34|位置 D", "*E35|位置 E", "*E36|位置 F", "*E37|位置 G")),
                        new SettingsNode("内链", () => new PropertySettingsPage<SiteSettings>("E40|开启内链追加", "E41|内链方式", "E42|基础地址")),
                        new SettingsNode("外链属性", () => new PropertySettingsPage<SiteSettings>("R10|开启外链属性", "R11|属性一", "R12|属性二", "R13|属性三")),
                        new SettingsNode("内容替换", () => new PropertySettingsPage<SiteSettings>("*C13|替换规则（JSON）", "U1|强制时间戳"))),
                    new SettingsNode("下载", null,
                        new SettingsNode("页面过滤", () => new PropertySettingsPage<SiteSettings>("*J9|网址白名单（正则，每行一个）")),
                        new SettingsNode("失败重试", () => new PropertySettingsPage<SiteSettings>("N3|开启重试", "N4|失败标志文字", "N5|等待秒数", "N6|重试次数")),
                        new SettingsNode("随机目录", () => new PropertySettingsPage<SiteSettings>("D1|关键字文件", "D2|目录片段文件", "D3|最多几段")),
                        new SettingsNode("站点文件", () => new PropertySettingsPage<SiteSettings>("A9|robots.txt（0–6）", "A14|logo.svg（0 空，1 网址）", "A15|sitemap.xml（0/1）",
                            "A16|favicon.ico（0/1）", "A17|index.html（0/1/2/5）", "A18|index.htm（0/1）", "B3|整理首页所在目录"))),
                ],
            });
            // ShowModal blocks until the dialog closes; the using declaration then disposes it
            // when the method ends.
            DialogHelper.ShowModal(owner, f);
        }
    }
}
