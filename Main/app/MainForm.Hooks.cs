/*
 * Adds four hidden menu items to the main menu bar and then runs the startup hooks in a fixed
 * order. Small accessor classes return each item so other code can reach it. Vs sets an item's
 * visibility and returns the item.
 */
using System.Windows.Forms;

namespace Main
{
    internal partial class MainForm
    {
        // 四个模块的菜单项：默认隐藏，由 Mhe 按模块是否解锁显示。点击后打开什么，首个提交里没有。
        internal readonly ToolStripMenuItem M1 = new ToolStripMenuItem("多模块功能") { Visible = false };
        /// <summary>
        /// Like M1, the three module items start hidden, so nothing shows until some code sets
        /// Visible.
        /// </summary>
        internal readonly ToolStripMenuItem M2 = new ToolStripMenuItem("SL 模块（sl_tgov）") { Visible = false };
        internal readonly ToolStripMenuItem M3 = new ToolStripMenuItem("扩展模块（ex_sb_ext）") { Visible = false };
        internal readonly ToolStripMenuItem M4 = new ToolStripMenuItem("项目模块（dfproj_py）") { Visible = false };

        /// <summary>
        /// Runs from the form's Load handler, so MenuBar already holds the wizard and tools menus.
        /// The four items are added before any hook runs, so every hook can find them.
        /// </summary>
        partial void InitHooks()
        {
            MenuBar.Items.AddRange(new ToolStripItem[] { M1, M2, M3, M4 });
            // The hooks run one after another on the UI thread, each returning before the next
            // starts.
            Kxe.A(this);
            Mhe.A(this);
            Ehvq.A(this);
            Mfu.Z(this);
        }
    }

    /// <summary>
    /// One-to-one mapping: Uqts returns M1, Kvim returns M2, Nuon returns M3 and Ungw returns M4.
    /// </summary>
    internal static class Uqts { internal static ToolStripMenuItem L(MainForm a) => a.M1; }
    internal static class Kvim { internal static ToolStripMenuItem L(MainForm a) => a.M2; }
    internal static class Nuon { internal static ToolStripMenuItem A(MainForm a) => a.M3; }
    internal static class Ungw { internal static ToolStripMenuItem S(MainForm a) => a.M4; }

    internal static partial class WindowHelper
    {
        /// <summary>显示或隐藏菜单项，返回该项。</summary>
        internal static ToolStripItem Vs(this ToolStripItem m, bool v)
        {
            m.Visible = v;
            // Returns the same item so that calls can be chained.
            return m;
        }
    }
}
