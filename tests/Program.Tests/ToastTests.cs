/*
 * Checks that a toast opened on a shown form closes on its 300 ms timer even while a modal dialog
 * of the same owner is still open.
 */
using System.Linq;
using System.Windows.Forms;
using Main;
using Xunit;

namespace Program.Tests
{
    public class ToastTests
    {
        // 提示还在时打开模态窗口（Mono 这时禁用其余窗口）：提示仍到时关闭，不等模态窗口关上。
        [Fact]
        public void ToastClosesOnTimeWhileAModalWindowIsOpen() => Ui.Run(() =>
        {
            using var owner = new Form();
            owner.Show();
            owner.Success("提示测试", 300);
            bool open = true;
            using var d = new Form();
            var t = new System.Windows.Forms.Timer { Interval = 1500 };
            // Fires at 1500 ms, well after the toast should be gone. It records whether a form
            // with the toast's text is still open, then closes the dialog so that ShowDialog
            // returns.
            t.Tick += (s, e) => { t.Dispose(); open = Application.OpenForms.Cast<Form>().Any(f => f.Text == "提示测试"); d.Close(); };
            t.Start();
            d.ShowDialog(owner);
            Assert.False(open);
        });
    }
}
