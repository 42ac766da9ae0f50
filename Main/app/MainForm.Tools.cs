/*
 * Adds a Tools menu whose four items each create a new panel and show it in the main page area, so
 * every click opens that tool blank.
 */
using System.Windows.Forms;

namespace Main
{
    internal partial class MainForm
    {
        partial void InitTools()
        {
            var m = new ToolStripMenuItem("工具");
            m.DropDownItems.Add("字段值提取", null, (s, e) => ShowPage(new FieldValuePanel()));
            m.DropDownItems.Add("标签属性值提取", null, (s, e) => ShowPage(new AttrValuePanel()));
            m.DropDownItems.Add("单号任务", null, (s, e) => ShowPage(new OrderPanel()));
            m.DropDownItems.Add("文本划分", null, (s, e) => ShowPage(new TextSplitPanel()));
            MenuBar.Items.Add(m);
        }
    }
}
