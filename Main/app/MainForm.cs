/*
 * The main window is a menu bar above one Fill panel that shows a single page at a time. The
 * constructor builds the wizard and tools menus at once but defers the hooks to the Load event.
 * ShowPage is the single way pages are swapped into view, and the wizard pages replace each other
 * through the same panel.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// 主窗口：菜单、站点向导面板和工具面板。各部分在自己的文件里实现下面的分部方法。
    /// </summary>
    internal partial class MainForm : Form
    {
        internal readonly MenuStrip MenuBar = new MenuStrip();
        internal readonly Panel PagePanel = new Panel { Dock = DockStyle.Fill };

        internal MainForm()
        {
            Text = "网站工具";
            ClientSize = new Size(1000, 700);
            StartPosition = FormStartPosition.CenterScreen;
            // PagePanel is added before MenuBar, so the menu docks to the top and the panel fills
            // what remains.
            Controls.Add(PagePanel);
            Controls.Add(MenuBar);
            MainMenuStrip = MenuBar;
            InitWizard();
            InitTools();
            // Deferred to Load, so the hooks see a fully built form that already has its wizard
            // and tools menus.
            Load += (s, e) => InitHooks();
        }

        /// <summary>站点向导（第一页、采集页、下载页）。</summary>
        partial void InitWizard();
        /// <summary>工具面板的菜单。</summary>
        partial void InitTools();
        /// <summary>启动钩子（升级检查、菜单显示等）。</summary>
        partial void InitHooks();

        /// <summary>在面板中显示一个页面（向导页或工具面板）。</summary>
        internal void ShowPage(Control page)
        {
            // Clear removes the old page without disposing it, which lets the shared address page
            // be shown again.
            PagePanel.Controls.Clear();
            // Any Dock the page had before is overridden to Fill.
            page.Dock = DockStyle.Fill;
            PagePanel.Controls.Add(page);
        }
    }
}
