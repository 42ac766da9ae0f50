using System;
using System.IO;
using System.Windows.Forms;

namespace Main
{
    internal partial class Uoi
    {
        /// <summary>
        /// 菜单“导入 HAR 文件”：浏览器初始化完成（Ettor 已建好记录用的主机、资源表）后才可用。
        /// 导入后显示结果并刷新记录数。
        /// </summary>
        private void Har(ToolStripMenuItem tools)
        {
            var it = new ToolStripMenuItem("导入 HAR 文件…") { Enabled = false };
            tools.DropDownItems.Insert(tools.DropDownItems.IndexOf(pm.A10) + 1, it);
            pm.Wv.CoreWebView2InitializationCompleted += (s, e) => it.Enabled = pm.Da1 != null;
            it.Click += async (s, e) =>
            {
                using var d = new OpenFileDialog { Filter = "HAR 文件|*.har|所有文件|*.*" };
                if (d.ShowDialog(this) != DialogResult.OK) return;
                it.Enabled = false;
                Cvwh r;
                try
                {
                    r = await Mwkm.A(pm, File.ReadAllText(d.FileName));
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
                Opza.Sv(pm, null);
                using var f = new TextViewForm("导入 HAR 文件", r.A);
                f.Body.WordWrap = false;
                DialogHelper.ShowModal(this, f);
            };
        }
    }
}
