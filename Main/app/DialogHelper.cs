/*
 * Toasts, confirmations, modal dialogs, tooltips and folder pickers for WinForms, plus a one-shot
 * UI timer. Each toast is a new borderless topmost form placed relative to the owner window and
 * disposed by RunLater after its delay. The ToastOptions close callback rides on the form's
 * Disposed event, and owners are resolved through OwnerForm.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Main
{
    /// <summary>提示选项：相对窗口顶部的位置、抖动、关闭后回调。</summary>
    internal class ToastOptions
    {
        internal int Y { get; set; }
        internal bool Shake { get; set; }
        internal Action Close { get; set; }
    }

    /// <summary>对话框与提示的公共方法。</summary>
    internal static partial class DialogHelper
    {
        /// <summary>消息提示（自动关闭）。</summary>
        internal static void Message(this Control owner, string text, int ms = 3000, ToastOptions opt = null)
            => Toast(owner, text, ms, opt, Color.FromArgb(255, 244, 214));

        /// <summary>成功提示（自动关闭）。</summary>
        internal static void Success(this Control owner, string text, int ms = 2000, ToastOptions opt = null)
            => Toast(owner, text, ms, opt, Color.FromArgb(220, 245, 220));

        /// <summary>错误提示（自动关闭）。</summary>
        internal static void Alert(this Control owner, string text, ToastOptions opt = null)
            => Toast(owner, text, 5000, opt, Color.FromArgb(255, 222, 222));

        /// <summary>确认框：点“确定”后执行 ok。</summary>
        internal static void Confirm(Control owner, string text, Action ok)
        {
            // ok runs synchronously and only on OK; a null owner leaves the box without an owner
            // form.
            if (MessageBox.Show(OwnerForm(owner), text, "确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK) ok();
        }

        /// <summary>以模态方式打开窗口，显示前可调整它。</summary>
        internal static void ShowModal(Control owner, Form f, Action<Form> before = null)
        {
            // before runs ahead of ShowDialog, which blocks until the form closes.
            before?.Invoke(f);
            f.ShowDialog(OwnerForm(owner));
        }

        /// <summary>给控件或菜单项加提示文字。</summary>
        internal static void SetTip(Component c, string text, string title = null)
        {
            // Menu items hold their own tooltip text, while controls get a new ToolTip component
            // on every call.
            if (c is ToolStripItem ti) { ti.ToolTipText = text; return; }
            if (c is Control ct) new ToolTip { ToolTipTitle = title ?? "" }.SetToolTip(ct, text);
        }

        /// <summary>点击按钮选择文件夹，结果写入文本框。</summary>
        internal static void BindFolderPicker(Button browse, TextBox target)
        {
            browse.Click += (s, e) =>
            {
                // Starts from the path already in the text box; a cancelled dialog leaves the text
                // unchanged.
                using var d = new FolderBrowserDialog { SelectedPath = target.Text };
                if (d.ShowDialog(OwnerForm(browse)) == DialogResult.OK) target.Text = d.SelectedPath;
            };
        }

        /// <summary>控件所在的窗口。</summary>
        internal static Form OwnerForm(Control c) => c as Form ?? c?.FindForm();

        private static void Toast(Control owner, string text, int ms, ToastOptions opt, Color back)
        {
            var host = OwnerForm(owner);
            var f = new Form
            {
                Text = text, FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, TopMost = true,
                StartPosition = FormStartPosition.Manual, BackColor = back, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink,
                Padding = new Padding(12)
            };
            f.Controls.Add(new Label { Text = text, AutoSize = true, MaximumSize = new Size(600, 0) });
            // Placed a third of the width in and 40 pixels plus opt.Y down from the owner window,
            // or from the primary screen's working area when there is no owner: an owner at 100,50
            // that is 900 wide gives 400, 90+Y.
            var at = host?.Bounds ?? Screen.PrimaryScreen.WorkingArea;
            f.Location = new Point(at.Left + at.Width / 3, at.Top + 40 + (opt?.Y ?? 0));
            // Close runs on Disposed, so it also fires when the timer tears the toast down.
            f.Disposed += (s, e) => opt?.Close?.Invoke();
            // Owned by the host only when the host is visible; otherwise it is shown on its own.
            if (host != null && host.Visible) f.Show(host); else f.Show();
            // Mono 打开模态窗口时禁用其余窗口，被禁用的窗口不理会 Close；Dispose 不经此路，到时总能关掉。
            WindowHelper.RunLater(f, Math.Max(ms, 1), p => p.Dispose());
        }
    }

    /// <summary>后台任务与窗口的公共方法。</summary>
    internal static partial class WindowHelper
    {
        /// <summary>报告后台任务进度。</summary>
        internal static void Report(BackgroundWorker w, int pct, object state) => w.ReportProgress(pct, state);

        /// <summary>在主窗口上弹出一条提示。</summary>
        internal static void Popup(string text)
        {
            // The first open form receives the toast; with no form open, nothing is shown.
            var f = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
            if (f != null) f.Message(text, 5000);
        }

        /// <summary>延迟 ms 毫秒后在界面线程上执行。</summary>
        internal static void RunLater(Form owner, int ms, Action<Form> act)
        {
            // A WinForms timer ticks on the UI thread, and disposing it in the first tick makes it
            // fire once. Interval must be positive, which is why Toast passes at least 1.
            var t = new Timer { Interval = ms };
            t.Tick += (s, e) => { t.Dispose(); act(owner); };
            t.Start();
        }
    }
}
