/*
 * Adds an "import HAR" item to the tools menu right after the overwrite item. It stays disabled
 * until the main view finishes initialising with a resource table open. It is disabled again while
 * an import runs and is re-enabled in finally whether the import succeeds or fails. Only on
 * success are the record count refreshed and the import message shown in an unwrapped, read-only
 * window.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Main
{
    internal partial class CaptureBrowser
    {
        /// <summary>
        /// 菜单“导入 HAR 文件”：浏览器初始化完成（ResourceHooks 已建好记录用的主机、资源表）后才可用。
        /// 导入后显示结果并刷新记录数。
        /// </summary>
        private void AddHarImport(ToolStripMenuItem tools)
        {
            var it = new ToolStripMenuItem("导入 HAR 文件…") { Enabled = false };
            tools.DropDownItems.Insert(tools.DropDownItems.IndexOf(pm.OverwriteItem) + 1, it);
            pm.MainView.CoreWebView2InitializationCompleted += (s, e) => it.Enabled = pm.ResourceDb != null;
            it.Click += async (s, e) =>
            {
                using var d = new OpenFileDialog { Filter = "HAR 文件|*.har|所有文件|*.*" };
                if (d.ShowDialog(this) != DialogResult.OK) return;
                it.Enabled = false;
                HarImportResult r;
                try
                {
                    r = await HarImporter.ImportAsync(pm, File.ReadAllText(d.FileName));
                }
                catch (Exception ex)
                {
                    this.Alert(ex.Message);
                    return;
                }
                finally
                {
                    it.Enabled = true;
                }
                ResourceStore.UpdateStatus(pm, null);
                using var f = new TextViewForm("导入 HAR 文件", r.Message);
                f.Body.WordWrap = false;
                DialogHelper.ShowModal(this, f);
            };
        }
    }
}
