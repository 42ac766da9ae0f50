using System.Windows.Forms;
using Tool.Models;

namespace Main
{
    // 下载步骤（向导第三页）的接口。页面本身由下载步骤的任务实现，这里只是占位。

    internal static partial class Sbhn
    {
        internal static UserControl J8(string url) => new Xzpg(url, De.W);
    }

    internal static partial class Yim
    {
        internal static UserControl X(string url) => new Xzpg(url, De.Y);
    }

    /// <summary>下载步骤的占位页面。</summary>
    internal class Xzpg : UserControl
    {
        internal Xzpg(string url, De h)
        {
            Dock = DockStyle.Fill;
            Controls.Add(new Label { Text = "下载", Dock = DockStyle.Top });
        }
    }
}
