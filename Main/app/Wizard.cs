using System;
using System.Drawing;
using System.Windows.Forms;
using DwrUtility;
using Tool.Common;
using Tool.Models;

namespace Main
{
    internal partial class Tnlh
    {
        partial void InitWizard()
        {
            var m = new ToolStripMenuItem("站点向导");
            m.Click += (s, e) => Show(Otrm.Op);
            Mn.Items.Add(m);
            Show(Otrm.Op);
        }
    }

    /// <summary>向导第一页（类型 W）。</summary>
    internal static partial class Otrm
    {
        internal static UserControl Op => Wzp.P(De.W);
    }

    /// <summary>向导第一页（类型 Y）。</summary>
    internal static partial class Edyi
    {
        internal static UserControl U1 => Wzp.P(De.Y);
    }

    /// <summary>向导第一页：输入站点地址、选择类型，下一步进入采集页。</summary>
    internal class Wzp : UserControl
    {
        private static Wzp Pg;
        private readonly TextBox Ur = new TextBox { Width = 520 };
        private readonly RadioButton Rw = new RadioButton { Text = "类型 W", AutoSize = true, Checked = true };
        private readonly RadioButton Ry = new RadioButton { Text = "类型 Y", AutoSize = true };

        /// <summary>同一个第一页，选好类型后返回。</summary>
        internal static Wzp P(De h)
        {
            if (Pg == null || Pg.IsDisposed) Pg = new Wzp();
            (h == De.Y ? Pg.Ry : Pg.Rw).Checked = true;
            return Pg;
        }

        private Wzp()
        {
            Dock = DockStyle.Fill;
            var nx = new Button { Text = "下一步", AutoSize = true };
            var fl = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(30), WrapContents = false };
            fl.Controls.Add(new Label { Text = "站点地址（如 http://127.0.0.1:8000/）：", AutoSize = true });
            fl.Controls.Add(Ur);
            fl.Controls.Add(new Label { Text = "站点类型：", AutoSize = true, Margin = new Padding(3, 12, 3, 3) });
            fl.Controls.Add(Rw);
            fl.Controls.Add(Ry);
            fl.Controls.Add(nx);
            Controls.Add(fl);
            nx.Click += (s, e) =>
            {
                var u = Ur.Text.Trim();
                if (!Obe.Ihu(u))
                {
                    Oen.Message(this, "请输入完整的站点地址（以 http:// 或 https:// 开头）。", 3000);
                    Ur.Focus();
                    return;
                }
                if (Parent is Panel pn)
                {
                    pn.Controls.Clear();
                    pn.Controls.Add(new Uwcm(u, Ry.Checked ? De.Y : De.W));
                }
            };
            Ur.KeyPress += (s, e) => { if (e.KeyChar == '\r') nx.PerformClick(); };
        }
    }

    /// <summary>页面列表：文本框（每行一个页面）和底部的说明。</summary>
    internal class Lst : UserControl
    {
        internal readonly RichTextBox b = new RichTextBox { Dock = DockStyle.Fill, WordWrap = false, DetectUrls = false };
        private readonly Label F = new Label { Dock = DockStyle.Bottom, Height = 22, TextAlign = ContentAlignment.MiddleLeft };

        internal Lst()
        {
            Controls.Add(b);
            Controls.Add(F);
        }

        public override string Text { get => b.Text; set => b.Text = value; }
        internal string Msg { get => F.Text; set => F.Text = value; }
        internal bool ReadOnly { get => b.ReadOnly; set => b.ReadOnly = value; }
    }

    /// <summary>向导第二页（采集页）：打开采集浏览器、列出已采集的页面、清除缓存，上一步、下一步。</summary>
    internal class Uwcm : Nm
    {
        internal De H { get; }
        internal string U { get; }
        internal Control T => this;
        internal readonly Button A = new Button { Text = "打开浏览器采集", AutoSize = true, Height = 32 };
        internal readonly Lst B = new Lst { Dock = DockStyle.Fill };
        internal readonly Button C = new Button { Text = "上一步", AutoSize = true };
        internal readonly Button D = new Button { Text = "下一步", AutoSize = true };
        internal readonly Label E = new Label { AutoSize = true, Padding = new Padding(0, 8, 0, 0) };
        internal readonly Button F = new Button { Text = "清除缓存", AutoSize = true };
        internal readonly CheckBox G = new CheckBox { Text = "打开时就记录请求", AutoSize = true, Checked = true, Padding = new Padding(0, 6, 0, 0) };
        internal readonly Button I = new Button { Text = "浏览设置", AutoSize = true };

        internal Uwcm(string u, De h)
        {
            U = u;
            H = h;
            Dock = DockStyle.Fill;
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, Padding = new Padding(8) };
            top.Controls.AddRange(new Control[] { new Label { Text = "站点：", AutoSize = true, Padding = new Padding(0, 8, 0, 0) }, E, A, G, I, F });
            var bot = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(8) };
            bot.Controls.AddRange(new Control[] { D, C });
            var tip = new Label { Dock = DockStyle.Top, Height = 22, Text = "已采集的页面（点击一行删除该页面的记录）：", Padding = new Padding(8, 4, 0, 0) };
            Controls.Add(B);
            Controls.Add(tip);
            Controls.Add(top);
            Controls.Add(bot);
            Jrj.A(this);
        }
    }
}
