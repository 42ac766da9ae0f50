/*
 * A text-splitting panel. The group and skip counts are read from two numeric boxes, the input is
 * normalised to LF line endings and passed to TextSplitter, and the result and its messages fill
 * the output and message boxes. Everything happens in the button's click handler.
 */
using System.Drawing;
using System.Windows.Forms;
using Tool.Common;

namespace Main
{
    /// <summary>文本划分面板：每取 NudGroup 行跳过 NudSkip 行，重新组合。</summary>
    internal class TextSplitPanel : UserControl
    {
        internal readonly TextBox TbxIn = new TextBox { Location = new Point(10, 40), Size = new Size(470, 560), Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false };
        /// <summary>
        /// A minimum of 1 keeps the group size above zero.
        /// </summary>
        internal readonly NumericUpDown NudGroup = new NumericUpDown { Location = new Point(90, 10), Width = 70, Minimum = 1, Maximum = 10000, Value = 1 };
        /// <summary>
        /// Zero is allowed, meaning groups follow each other with no lines skipped.
        /// </summary>
        internal readonly NumericUpDown NudSkip = new NumericUpDown { Location = new Point(240, 10), Width = 70, Minimum = 0, Maximum = 10000 };
        internal readonly Button BtnRun = new Button { Text = "划分", Location = new Point(330, 8), Width = 100 };
        internal readonly TextBox TbxOut = new TextBox { Location = new Point(490, 40), Size = new Size(480, 480), Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false };
        internal readonly TextBox TbxMsg = new TextBox { Location = new Point(490, 530), Size = new Size(480, 70), Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };

        internal TextSplitPanel()
        {
            Controls.AddRange(new Control[]
            {
                new Label { Text = "每组行数", Location = new Point(10, 13), AutoSize = true }, NudGroup,
                new Label { Text = "跳过行数", Location = new Point(170, 13), AutoSize = true }, NudSkip, BtnRun, TbxIn, TbxOut, TbxMsg,
            });
            BtnRun.Click += (s, e) =>
            {
                // Input that is empty or only whitespace is refused and focus returns to the input
                // box.
                if (string.IsNullOrWhiteSpace(TbxIn.Text))
                {
                    this.Message("请先输入要划分的文本");
                    TbxIn.Select();
                    return;
                }
                // 按 \n 分行（NewLineChar.Value），结果用 \r\n 连接。
                TbxOut.Text = new TextSplitter((int)NudGroup.Value, (int)NudSkip.Value).Split(TbxIn.Text.Replace("\r\n", "\n"), out var msgs);
                // Each message from the splitter goes on its own line.
                TbxMsg.Text = string.Join("\r\n", msgs);
            };
        }
    }
}
