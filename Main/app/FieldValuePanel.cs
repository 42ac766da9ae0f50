/*
 * Lays out a fixed-position form for pulling one field's values out of the files in a folder. It
 * has a folder picker, file-type checkboxes, a field name with greedy and decode options, prefix
 * and suffix boxes, a start button and a results box. All inputs are created once in a
 * FieldPanelParts bundle, so FieldValueTool.Wire can attach behaviour to them. The panel itself
 * holds no logic.
 */
using System.Drawing;
using System.Windows.Forms;
using static Tool.Common.Nz;

namespace Main
{
    /// <summary>字段值面板：从文件夹里的文件中取出某个字段的所有值。</summary>
    internal class FieldValuePanel : UserControl
    {
        /// <summary>
        /// Positions are absolute: labels sit at x 10 and inputs start at x 90, with rows at y 12,
        /// 44, 76 and 108, which is 32 pixels apart. Only the html checkbox is ticked by default.
        /// The results box runs from (10,142) for 960x500, so it ends at 970x642.
        /// </summary>
        internal readonly FieldPanelParts Parts = new FieldPanelParts
        {
            TbxDir = new TextBox { Location = new Point(90, 12), Width = 560 },
            BtnFolder = new Button { Text = "选择…", Location = new Point(660, 10), Width = 80 },
            CbxHtml = new CheckBox { Text = "html", Location = new Point(90, 44), AutoSize = true, Checked = true },
            CbxJs = new CheckBox { Text = "js", Location = new Point(170, 44), AutoSize = true },
            CbxJson = new CheckBox { Text = "json", Location = new Point(240, 44), AutoSize = true },
            CbxNoExt = new CheckBox { Text = "无扩展名", Location = new Point(320, 44), AutoSize = true },
            CbxOtherExt = new CheckBox { Text = "其他扩展名", Location = new Point(430, 44), AutoSize = true },
            TbxField = new TextBox { Location = new Point(90, 76), Width = 200 },
            CbxGreedy = new CheckBox { Text = "贪婪匹配", Location = new Point(310, 76), AutoSize = true },
            CbxDecode = new CheckBox { Text = "解码 \\u 与 &#x; 转义", Location = new Point(420, 76), AutoSize = true },
            TbxPre = new TextBox { Location = new Point(90, 108), Width = 200 },
            TbxEnd = new TextBox { Location = new Point(360, 108), Width = 200 },
            BtnSearch = new Button { Text = StartExtract, Location = new Point(580, 106), Width = 160 },
            TbxMsg = new TextBox { Location = new Point(10, 142), Size = new Size(960, 500), Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false, Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right },
        };

        /// <summary>
        /// The controls are added only after Size is set, so the four-way anchored results box
        /// keeps its distances to the edges as measured at this size.
        /// </summary>
        internal FieldValuePanel()
        {
            // 先取结果框右下各留 10 的大小，停靠填满后结果框随面板一起伸缩。
            Size = new Size(980, 652);
            // The labels are created inline with no reference kept, so only the controls in Parts
            // can be reached later.
            Controls.AddRange(new Control[]
            {
                new Label { Text = "文件夹", Location = new Point(10, 15), AutoSize = true }, Parts.TbxDir, Parts.BtnFolder,
                new Label { Text = "文件类型", Location = new Point(10, 46), AutoSize = true }, Parts.CbxHtml, Parts.CbxJs, Parts.CbxJson, Parts.CbxNoExt, Parts.CbxOtherExt,
                new Label { Text = "字段名", Location = new Point(10, 79), AutoSize = true }, Parts.TbxField, Parts.CbxGreedy, Parts.CbxDecode,
                new Label { Text = "前缀", Location = new Point(10, 111), AutoSize = true }, Parts.TbxPre,
                new Label { Text = "后缀", Location = new Point(310, 111), AutoSize = true }, Parts.TbxEnd, Parts.BtnSearch, Parts.TbxMsg,
            });
            // Wire is called last, when every part is already on the panel.
            FieldValueTool.Wire(this, Parts);
        }
    }
}
