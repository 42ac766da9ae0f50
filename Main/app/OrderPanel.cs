/*
 * Builds the order-job panel: an order number box, a count box, a start button and a three-line
 * status view. The controls, including the panel itself, are gathered into OrderPanelParts and
 * passed to OrderJobTool.Wire, which owns the behaviour. StatusView stacks a bold title, a plain
 * text line and a red message line.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Main
{
    /// <summary>单号面板的控件：A 单号，B 数量，C 开始按钮，T 面板本身（其 e 显示进度）。</summary>
    internal class OrderPanelParts
    {
        internal TextBox A { get; set; }
        internal TextBox B { get; set; }
        internal Button C { get; set; }
        internal OrderPanel T { get; set; }
    }

    /// <summary>状态栏：标题、消息、错误各一行。</summary>
    internal class StatusView : UserControl
    {
        private readonly Label _title = new Label { Dock = DockStyle.Top, Height = 24, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold) };
        private readonly Label _text = new Label { Dock = DockStyle.Top, Height = 24 };
        private readonly Label _msg = new Label { Dock = DockStyle.Top, Height = 24, ForeColor = Color.Firebrick };

        /// <summary>
        /// Added in the order message, text, title. Top docking places the last-added control
        /// first, so the title ends up at the top and the message at the bottom.
        /// </summary>
        internal StatusView() => Controls.AddRange(new Control[] { _msg, _text, _title });

        internal string Title { get => _title.Text; set => _title.Text = value; }
        /// <summary>
        /// Overriding Text redirects it to the middle label, so setting the view's Text changes
        /// that line.
        /// </summary>
        public override string Text { get => _text.Text; set => _text.Text = value; }
        internal string Msg { get => _msg.Text; set => _msg.Text = value; }
    }

    /// <summary>单号面板：按单号和数量运行单号任务并显示进度。</summary>
    internal class OrderPanel : UserControl
    {
        /// <summary>
        /// Three 24-pixel lines in an 80-pixel height leave 8 pixels spare.
        /// </summary>
        internal readonly StatusView Status = new StatusView { Location = new Point(10, 80), Size = new Size(730, 80) };
        internal readonly OrderPanelParts Parts;

        internal OrderPanel()
        {
            // Built in the constructor rather than in a field initializer because T must refer to
            // this, which field initializers cannot use.
            Parts = new OrderPanelParts
            {
                A = new TextBox { Location = new Point(90, 12), Width = 300 },
                B = new TextBox { Location = new Point(90, 44), Width = 120 },
                C = new Button { Text = StartButtonIdle.Text, Location = new Point(230, 42), Width = 160 },
                T = this,
            };
            Controls.AddRange(new Control[]
            {
                new Label { Text = "单号", Location = new Point(10, 15), AutoSize = true }, Parts.A,
                new Label { Text = "数量", Location = new Point(10, 47), AutoSize = true }, Parts.B, Parts.C, Status,
            });
            // Wire runs last, when every part already exists and is on the panel.
            OrderJobTool.Wire(Parts);
        }
    }
}
