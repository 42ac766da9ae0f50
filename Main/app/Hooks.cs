/*
 * Holds several small pieces: empty targets for startup calls, an upgrade dialog, a slot for a
 * notification callback, a notification text, a shared object slot, the wizard-page base class,
 * and an extension that reports whether a wizard page is enabled. The methods with empty bodies do
 * nothing when called. Only Crd's text choice, the callback slot and Jjnec.Hf carry behaviour.
 */
using System;
using System.Windows.Forms;

namespace Main
{
    // 启动钩子（Kxe、Ehvq、Mfu）调用的目标。首个提交里没有它们的内容，这里什么也不做。
    internal static partial class Bbzs { internal static void F() { } }
    internal static partial class Nmpx { internal static void G9(MainForm a) { } }
    internal static partial class Exut { internal static void R(MainForm a) { } }
    internal static partial class Kxud { internal static void N1() { } }
    internal static partial class Clyt { internal static void G(MainForm a) { } }
    internal static partial class Sztk { internal static void Q(MainForm a) { } }
    internal static partial class Paj { internal static void Ua(MainForm a) { } }
    internal static partial class Znzc { internal static void Wm(MainForm a) { } }
    internal static partial class Tqz { internal static void Ui(MainForm a) { } }
    internal static partial class Qwzs { internal static void Qg(MainForm a) { } }
    internal static partial class Wkig { internal static void Z5(MainForm a) { } }
    internal static partial class Rne { internal static void Ju(MainForm a) { } }

    /// <summary>升级窗口；a 为 1 时是强制升级。</summary>
    internal class Crd : OkDialog
    {
        /// <summary>
        /// Only a equal to 1 selects the forced-upgrade text; any other value, including 0 or a
        /// negative number, gives the optional-upgrade text.
        /// </summary>
        internal Crd(int a) : base("升级", a == 1 ? "当前版本需要升级，请下载安装最新版本后再使用。" : "有新版本可用，请下载安装最新版本。")
        {
        }
    }

    /// <summary>通知回调：Nsu 在这里登记，收到 1 时弹出提示。</summary>
    internal static partial class Wst
    {
        /// <summary>
        /// The setter is private, so only Register can change it. It stays null until Register is
        /// called, and callers must check it before invoking.
        /// </summary>
        internal static Action<int> Callback { get; private set; }
        /// <summary>
        /// A second Register replaces the earlier callback rather than adding to it.
        /// </summary>
        internal static void Register(Action<int> a) => Callback = a;
    }

    internal static partial class Srs
    {
        internal const string Jo = "有一条新的通知。";
    }

    internal static partial class Zmsl
    {
        /// <summary>
        /// Untyped and writable from anywhere; it starts as null.
        /// </summary>
        internal static object Y { get; set; }
    }

    /// <summary>向导页的基类（采集页 CapturePage 由它派生）。</summary>
    internal class WizardPage : UserControl
    {
    }

    internal static partial class Jjnec
    {
        /// <summary>页面可操作时为真（点击删除等操作只在此时生效）。</summary>
        internal static bool Hf(this WizardPage m) => m.Enabled;
    }
}
