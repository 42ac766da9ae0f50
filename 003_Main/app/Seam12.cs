using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DwrUtility;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;

namespace Main
{
    // 采集浏览器的工具和菜单（另一项任务）在这里接入：此文件只放让窗口能编译、能运行的最简单形式，
    // 由那项任务补全或替换。

    /// <summary>输出树（下载开始时、保存页面脚本时调用）。</summary>
    internal static partial class Lqb
    {
        internal static Task A(Exwg pm) => Task.CompletedTask;
    }

    /// <summary>注入页面的脚本。</summary>
    internal static partial class Resx
    {
        internal static readonly string Blob = "void 0";
        internal static readonly string Restyle = "void 0";
        internal static readonly string ClickBorder = "void 0";
        /// <summary>把 localStorage 和 sessionStorage 写成 JSON，按码位返回数组。</summary>
        internal static readonly string WvStorage =
            "(function(){var o={l:{},s:{}};for(var i=0;i<localStorage.length;i++){var k=localStorage.key(i);o.l[k]=localStorage.getItem(k);}" +
            "for(var j=0;j<sessionStorage.length;j++){var n=sessionStorage.key(j);o.s[n]=sessionStorage.getItem(n);}" +
            "return Array.from(JSON.stringify(o)).map(function(c){return c.codePointAt(0);});})()";
    }

    /// <summary>页面中的链接。</summary>
    internal static partial class Wzx
    {
        internal static async Task<string> C(Exwg pm, WebView2 wv)
        {
            var js = await wv.CoreWebView2.ExecuteScriptAsync(Lyg.O);
            return JsonConvert.DeserializeObject(js)?.ToString() ?? string.Empty;
        }
    }

    /// <summary>一个链接。</summary>
    internal class Uaye
    {
        internal string A { get; set; }
    }

    /// <summary>从页面标记中取出 href 链接。</summary>
    internal static partial class Uay
    {
        internal static IEnumerable<Uaye> B(Exwg pm, string html, int a, int b)
        {
            var doc = new HtmlAgilityPack.HtmlDocument();
            doc.LoadHtml(html ?? string.Empty);
            var ns = doc.DocumentNode.SelectNodes("//a[@href]");
            if (ns == null) return Enumerable.Empty<Uaye>();
            return ns.Select(p => pm.B.PathToUrl(p.GetAttributeValue("href", string.Empty)))
                .Where(p => p.HasValue()).Distinct().Select(p => new Uaye { A = p }).ToList();
        }
    }

    internal static partial class Oet
    {
        /// <summary>基域名解析菜单（暂不可用）。</summary>
        internal static void Smn(List<ToolStripMenuItem> ls)
        {
            foreach (var m in ls) m.Enabled = false;
        }
    }

    /// <summary>确认清空下载隔离列表。</summary>
    internal class Cbu : Form
    {
        internal Cbu(Exwg pm)
        {
            Text = "清空隔离";
            ClientSize = new Size(360, 120);
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            var ok = new Button { Text = "确定", Location = new Point(180, 80) };
            var no = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(270, 80) };
            Controls.Add(new Label { Text = string.Format("确定清空下载隔离列表（{0} 个链接）吗？", pm.C.Count), Location = new Point(16, 20), AutoSize = true });
            Controls.Add(ok);
            Controls.Add(no);
            CancelButton = no;
            ok.Click += (s, e) =>
            {
                pm.C.Clear();
                pm.A2.Text = pm.St;
                Close();
            };
        }
    }

    /// <summary>视频链接拦截（暂无内容）。</summary>
    internal class Ansx : Form
    {
        internal Ansx(Exwg pm)
        {
            Text = "视频链接拦截";
            StartPosition = FormStartPosition.CenterParent;
        }
    }

    /// <summary>清理视频链接（暂无内容）。</summary>
    internal class Vcva : Form
    {
        internal Vcva(Exwg pm)
        {
            Text = "清理视频链接";
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
