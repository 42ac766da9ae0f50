using System.Drawing;
using System.Windows.Forms;

namespace Main
{
    /// <summary>单号面板的控件：A 单号，B 数量，C 开始按钮，T 面板本身（其 e 显示进度）。</summary>
    internal class Rum
    {
        internal TextBox A { get; set; }
        internal TextBox B { get; set; }
        internal Button C { get; set; }
        internal Ryuc T { get; set; }
    }

    /// <summary>状态栏：标题、消息、错误各一行。</summary>
    internal class Stb : UserControl
    {
        private readonly Label _t = new Label { Dock = DockStyle.Top, Height = 24, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold) };
        private readonly Label _x = new Label { Dock = DockStyle.Top, Height = 24 };
        private readonly Label _m = new Label { Dock = DockStyle.Top, Height = 24, ForeColor = Color.Firebrick };

        internal Stb() => Controls.AddRange(new Control[] { _m, _x, _t });

        internal string Title { get => _t.Text; set => _t.Text = value; }
        public override string Text { get => _x.Text; set => _x.Text = value; }
        internal string Msg { get => _m.Text; set => _m.Text = value; }
    }

    /// <summary>单号面板：按单号和数量运行单号任务并显示进度。</summary>
    internal class Ryuc : UserControl
    {
        internal readonly Stb e = new Stb { Location = new Point(10, 80), Size = new Size(730, 80) };
        internal readonly Rum M;

        internal Ryuc()
        {
            M = new Rum
            {
                A = new TextBox { Location = new Point(90, 12), Width = 300 },
                B = new TextBox { Location = new Point(90, 44), Width = 120 },
                C = new Button { Text = Htri.Vf, Location = new Point(230, 42), Width = 160 },
                T = this,
            };
            Controls.AddRange(new Control[]
            {
                new Label { Text = "单号", Location = new Point(10, 15), AutoSize = true }, M.A,
                new Label { Text = "数量", Location = new Point(10, 47), AutoSize = true }, M.B, M.C, e,
            });
            Ryu.A(M);
        }
    }
}
