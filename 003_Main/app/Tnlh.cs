using System.Drawing;
using System.Windows.Forms;

namespace Main
{
    /// <summary>主窗口：菜单、站点向导面板和工具面板。</summary>
    internal class Tnlh : Form
    {
        internal readonly MenuStrip Mn = new MenuStrip();
        internal readonly Panel Pn = new Panel { Dock = DockStyle.Fill };

        internal Tnlh()
        {
            Text = "网站工具";
            ClientSize = new Size(1000, 700);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(Pn);
            Controls.Add(Mn);
            MainMenuStrip = Mn;
        }
    }
}
