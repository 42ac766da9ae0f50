using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Tool.Common;
using Tool.Handler;

namespace Main
{
    class BrowserKeys
    {
        internal static Color Bg { get; set; }

        // 快捷键 20200501
        internal static void Attach(BrowserModel pm, BrowserView pv)
        {
            // KeyPreview lets the form see keys before the focused child. Controls raised later
            // through pm.ControlCreated also get the handler.
            pm.Window.KeyPreview = true;
            pm.Window.KeyDown += KeyHandler(pm);
            pm.Tabs.KeyDown += KeyHandler(pm);
            pv.WebView.KeyDown += KeyHandler(pm);

            // 浮动提示 20201227
            DialogHelper.SetTip(pm.BackButton, BackKeyTip.Text, KeyTipTitle.Text);
            DialogHelper.SetTip(pm.ForwardButton, ForwardKeyTip.Text, KeyTipTitle.Text);
            DialogHelper.SetTip(pm.RefreshButton, RefreshKeyTip.Text, KeyTipTitle.Text);
            DialogHelper.SetTip(pm.HomeButton, HomeKeyTip.Text, KeyTipTitle.Text);
            pm.ControlCreated += p => p.KeyDown += KeyHandler(pm);

            DialogHelper.SetTip(pm.SaveScriptItem, SaveScriptKeyTip.Text, KeyTipTitle.Text);
        }
        internal static KeyEventHandler KeyHandler(BrowserModel pm)
        {
            return async (s, e) =>
            {
                // A key taken here is marked handled, so with KeyPreview the focused child does not run it again.
                e.Handled = e.KeyCode is >= Keys.F1 and <= Keys.F6 || e.Control && e.KeyCode == Keys.S;
                if (e.KeyCode == Keys.F1)
                {
                    pm.IsolationListItem.PerformClick();
                    return;
                }
                if (e.KeyCode == Keys.F2)
                {
                    pm.ClearIsolationItem.PerformClick();
                    return;
                }
                // Ctrl+S requires Control. The function keys ignore modifiers.
                if (e.Control && e.KeyCode == Keys.S)
                {
                    pm.SaveScriptItem.PerformClick();
                    return;
                }
                if (e.KeyCode == Keys.F3)
                {
                    await Flash(pm.BackButton, pm.NavBackColor);
                    return;
                }
                if (e.KeyCode == Keys.F4)
                {
                    await Flash(pm.ForwardButton, pm.NavBackColor);
                    return;
                }
                if (e.KeyCode == Keys.F5)
                {
                    await Flash(pm.RefreshButton, pm.NavBackColor);
                    return;
                }
                if (e.KeyCode == Keys.F6)
                {
                    await Flash(pm.HomeButton, pm.NavBackColor);
                    return;
                }
            };
        }
        // 按键闪烁 20211222
        private static async Task Flash(ToolbarButton btn, Color cl)
        {
            // The button is clicked first, then flashes AliceBlue for 200 ms. Afterwards it is set
            // to cl, not to its previous color.
            btn.PerformClick();
            btn.BackColor = Color.AliceBlue;
            await Task.Delay(200);
            btn.BackColor = cl;
        }
    }
}
