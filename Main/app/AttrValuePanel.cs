/*
 * Builds a fixed-layout panel for pulling attribute values out of HTML files. It has a folder box
 * and picker, file-type checkboxes, a selector and attribute name, prefix and suffix boxes, a
 * start button and a large result box. The panel only creates, sizes and places these controls. It
 * passes itself and Parts to AttrValueTool.Wire, which gives them their behaviour.
 */
using System.Drawing;
using System.Windows.Forms;
using static Tool.Common.Nz;

namespace Main
{
    /// <summary>属性值面板：按 CSS 选择器从 HTML 文件中取出标签的属性值。</summary>
    internal class AttrValuePanel : UserControl
    {
        /// <summary>
        /// The controls are created when this field initialises, before the constructor body runs.
        /// The wiring code then reaches every control by name through Parts.
        /// </summary>
        internal readonly AttrPanelParts Parts = new AttrPanelParts
        {
            TbxDir = new TextBox { Location = new Point(90, 12), Width = 560 },
            BtnFolder = new Button { Text = "选择…", Location = new Point(660, 10), Width = 80 },
            CbxHtml = new CheckBox { Text = "html", Location = new Point(90, 44), AutoSize = true, Checked = true },
            CbxNoExt = new CheckBox { Text = "无扩展名", Location = new Point(170, 44), AutoSize = true },
            TbxQuery = new TextBox { Location = new Point(90, 76), Width = 300 },
            TbxAttr = new TextBox { Location = new Point(470, 76), Width = 180 },
            CbxDescendants = new CheckBox { Text = "包含子标签", Location = new Point(660, 76), AutoSize = true },
            TbxPre = new TextBox { Location = new Point(90, 108), Width = 200 },
            TbxEnd = new TextBox { Location = new Point(360, 108), Width = 200 },
            BtnSearch = new Button { Text = StartExtract, Location = new Point(580, 106), Width = 160 },
            TbxMsg = new TextBox { Location = new Point(10, 142), Size = new Size(960, 500), Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false, Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right },
        };

        internal AttrValuePanel()
        {
            // 先取结果框右下各留 10 的大小，停靠填满后结果框随面板一起伸缩。
            Size = new Size(980, 652);
            Controls.AddRange(new Control[]
            {
                new Label { Text = "文件夹", Location = new Point(10, 15), AutoSize = true }, Parts.TbxDir, Parts.BtnFolder,
                new Label { Text = "文件类型", Location = new Point(10, 46), AutoSize = true }, Parts.CbxHtml, Parts.CbxNoExt,
                new Label { Text = "选择器", Location = new Point(10, 79), AutoSize = true }, Parts.TbxQuery,
                new Label { Text = "属性名", Location = new Point(410, 79), AutoSize = true }, Parts.TbxAttr, Parts.CbxDescendants,
                new Label { Text = "前缀", Location = new Point(10, 111), AutoSize = true }, Parts.TbxPre,
                new Label { Text = "后缀", Location = new Point(310, 111), AutoSize = true }, Parts.TbxEnd, Parts.BtnSearch, Parts.TbxMsg,
            });
            // Wire is called last, after every control has been added to this panel's Controls.
            AttrValueTool.Wire(this, Parts);
        }
    }
}
