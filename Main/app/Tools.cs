using System.Windows.Forms;

namespace Main
{
    internal partial class Tnlh
    {
        partial void InitTools()
        {
            var m = new ToolStripMenuItem("工具");
            m.DropDownItems.Add("字段值提取", null, (s, e) => Show(new Ejuc()));
            m.DropDownItems.Add("标签属性值提取", null, (s, e) => Show(new Equc()));
            m.DropDownItems.Add("单号任务", null, (s, e) => Show(new Ryuc()));
            m.DropDownItems.Add("文本划分", null, (s, e) => Show(new Auvc()));
            Mn.Items.Add(m);
        }
    }
}
