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
    internal class Atpvo
    {
        /// <summary>站点地址。</summary>
        internal string U { get; set; }
        /// <summary>起始地址。</summary>
        internal Uri B { get; set; }
        /// <summary>窗口关闭后收到当前配置。</summary>
        internal Action<Fpph> A { get; set; }
        /// <summary>打开时就记录请求。</summary>
        internal bool C { get; set; }
    }

    /// <summary>当前标签页的视图。</summary>
    internal class Eedx
    {
        internal WebView2 V { get; set; }
        internal TabPage P { get; set; }
        /// <summary>主视图（可操作、可记录）。</summary>
        internal bool F { get; set; }
        /// <summary>GET 请求地址 → 所在页面与是否已有响应。</summary>
        internal ConcurrentDictionary<string, Ptp> Uls { get; set; }
        /// <summary>还在记录中（Wll.A 未完成）的响应数。</summary>
        internal int N { get; set; }
    }

    /// <summary>采集浏览器窗口的模型：窗口、控件、记录状态和数据库。</summary>
    internal class Exwg
    {
        internal Uoi T { get; set; }
        internal string A { get; set; }
        internal Uri B { get; set; }
        /// <summary>下载隔离的链接。</summary>
        internal HashSet<string> C { get; set; }
        /// <summary>A2 原来的文字。</summary>
        internal string St { get; set; }
        internal HashSet<int> D1 { get; set; }
        internal VdDa Da1 { get; set; }
        internal HashSet<string> D2 { get; set; }
        internal VhDa Da2 { get; set; }
        internal Fpph H { get; set; }
        internal Sjjw K { get; set; }
        internal CancellationTokenSource Ts { get; set; }
        internal Ptc Tc { get; set; }
        internal TabPage Tp { get; set; }
        internal WebView2 Wv { get; set; }
        /// <summary>之后创建的控件（如新的视图）。</summary>
        internal event Action<Control> Sc;
        /// <summary>C1–C4 平时的背景色。</summary>
        internal Color Cr { get; set; }
        internal ToolStripMenuItem A1, A2, A3, A6, A7, A8, A9, A10, E1;
        internal Button B1, B2, B5, C6, C7, C8, C9;
        internal Label B3, B4, S1;
        internal Btn C1, C2, C3, C4;
        internal TextBox C5;
        internal CheckBox G;
    }

    /// <summary>工具栏按钮。</summary>
    internal class Btn : Button
    {
        internal Btn()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Margin = new Padding(1);
        }
    }

    /// <summary>标签页带关闭按钮（第一页除外）。</summary>
    internal class Ptc : TabControl
    {
        /// <summary>关闭前收到该页的控件。</summary>
        internal Action<Control.ControlCollection> ClosePage { get; set; }

        internal Ptc()
        {
            DrawMode = TabDrawMode.OwnerDrawFixed;
            Padding = new Point(18, 4);
        }

        private Rectangle X(int i)
        {
            var r = GetTabRect(i);
            return new Rectangle(r.Right - 16, r.Top + (r.Height - 12) / 2, 12, 12);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            var tp = TabPages[e.Index];
            var r = GetTabRect(e.Index);
            TextRenderer.DrawText(e.Graphics, tp.Text, Font, new Rectangle(r.X + 4, r.Y, r.Width - 20, r.Height), ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            if (e.Index > 0) TextRenderer.DrawText(e.Graphics, "×", Font, X(e.Index), Color.DimGray);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            for (int i = 1; i < TabPages.Count; i++)
            {
                if (!X(i).Contains(e.Location)) continue;
                var tp = TabPages[i];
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
    internal partial class Uoi : Form
    {
        /// <summary>基域名解析菜单。</summary>
        internal ToolStripMenuItem v;
        private readonly Exwg pm;
        private readonly Eedx pv;

        internal Uoi(Atpvo pr)
        {
            Text = "采集浏览器";
            Size = new Size(1200, 800);
            Font = new Font("Microsoft YaHei", 9f);
            ToolStripMenuItem M(string t) => new ToolStripMenuItem(t);
            var wv = new WebView2 { Dock = DockStyle.Fill };
            var tp = new TabPage("新标签页") { Name = "tp0" };
            tp.Controls.Add(wv);
            var tc = new Ptc { Dock = DockStyle.Fill };
            tc.TabPages.Add(tp);
            pm = new Exwg
            {
                T = this, A = pr.U, B = pr.B, C = new HashSet<string>(), Ts = new CancellationTokenSource(),
                Tc = tc, Tp = tp, Wv = wv,
                A1 = M("下载隔离列表"), A2 = M("清空隔离"), A3 = M("点击边框"), A6 = M("配置与模拟设备"),
                A7 = M("视频链接拦截"), A8 = M("清理视频链接"), A9 = M("保存页面脚本"), A10 = M("用当前页面覆盖记录"),
                E1 = M("关闭"),
                B1 = new Button { Text = "允许", AutoSize = true }, B2 = new Button { Text = "屏蔽", AutoSize = true },
                B5 = new Button { Text = "清除", AutoSize = true },
                B3 = new Label { AutoSize = true, Padding = new Padding(0, 6, 0, 0) },
                B4 = new Label { AutoSize = true, Padding = new Padding(0, 6, 0, 0) },
                S1 = new Label { Dock = DockStyle.Bottom, Height = 22, AutoEllipsis = true, TextAlign = ContentAlignment.MiddleLeft },
                C1 = new Btn { Text = "◀" }, C2 = new Btn { Text = "▶" }, C3 = new Btn { Text = "↻" }, C4 = new Btn { Text = "⌂" },
                C5 = new TextBox { Width = 480 }, C6 = new Button { Text = "转到", AutoSize = true },
                C7 = new Button { Text = "电脑", AutoSize = true }, C8 = new Button { Text = "平板", AutoSize = true },
                C9 = new Button { Text = "手机", AutoSize = true },
                G = new CheckBox { Text = "防拦截", AutoSize = true, Padding = new Padding(0, 4, 0, 0) },
            };
            pm.St = pm.A2.Text;
            pm.Cr = pm.C1.BackColor;
            v = M("基域名解析");

            var mn = new MenuStrip();
            var tools = M("工具");
            tools.DropDownItems.AddRange(new ToolStripItem[] { pm.A1, pm.A2, new ToolStripSeparator(), pm.A7, pm.A8,
                new ToolStripSeparator(), pm.A9, pm.A10, pm.A3, new ToolStripSeparator(), pm.A6, v, new ToolStripSeparator(), pm.E1 });
            mn.Items.Add(tools);
            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, WrapContents = true, Padding = new Padding(2) };
            bar.Controls.AddRange(new Control[] { pm.C1, pm.C2, pm.C3, pm.C4, pm.C5, pm.C6, pm.C7, pm.C8, pm.C9, pm.G,
                pm.B1, pm.B2, pm.B5, pm.B4, pm.B3 });
            Controls.Add(tc);
            Controls.Add(pm.S1);
            Controls.Add(bar);
            Controls.Add(mn);
            MainMenuStrip = mn;

            pv = new Eedx { V = wv, P = tp, F = true };
            Jrrf.A(pm, pv, pr);
            Mpdmv.A(pm, pv);
            Iolwd.A(pm, pv);
            Ijwf.A(pm, pv, pr);
            Har(tools);
            Load += async (s, e) =>
            {
                // 浏览器的用户数据放在站点文件夹里（清除缓存时一起删除）。
                var env = await CoreWebView2Environment.CreateAsync(null, string.Format(Yxwq.W, Gv.Dr));
                await wv.EnsureCoreWebView2Async(env);
                if (wv.CoreWebView2 != null) await Hxz.A(pv);
            };
        }
    }

    /// <summary>没有 WebView2 运行时时的提示窗口。</summary>
    internal class Pls : Okd
    {
        internal Pls() : base("需要 WebView2 运行时", "采集浏览器需要 Microsoft Edge WebView2 运行时。请先安装该运行时，然后重新打开采集浏览器。")
        {
        }
    }

    /// <summary>只有一段说明和“确定”按钮的对话框。</summary>
    internal class Okd : Form
    {
        internal Okd(string title, string text)
        {
            Text = title;
            ClientSize = new Size(420, 150);
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            var ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Location = new Point(320, 110) };
            Controls.Add(new Label { Text = text, Location = new Point(16, 16), Size = new Size(390, 80) });
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}
