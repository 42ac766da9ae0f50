using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Tool.Common;
using Tool.Handler;

namespace Main
{
    class Irx
    {
        internal static Color Bg { get; set; }

        // 快捷键 20200501
        internal static void A(Exwg pm, Eedx pv)
        {
            // KeyPreview lets the form see keys before the focused child. Controls raised later
            // through pm.Sc also get the handler.
            pm.T.KeyPreview = true;
            pm.T.KeyDown += C(pm);
            pm.Tc.KeyDown += C(pm);
            pv.V.KeyDown += C(pm);

            // 浮动提示 20201227
            DialogHelper.SetTip(pm.C1, Dmtb.E, Mvxa.Cf);
            DialogHelper.SetTip(pm.C2, Guby.Q, Mvxa.Cf);
            DialogHelper.SetTip(pm.C3, Emuq.P, Mvxa.Cf);
            DialogHelper.SetTip(pm.C4, Xxva.T, Mvxa.Cf);
            pm.Sc += p => p.KeyDown += C(pm);

            DialogHelper.SetTip(pm.A9, Nssm.U, Mvxa.Cf);
        }
        internal static KeyEventHandler C(Exwg pm)
        {
            return async (s, e) =>
            {
                // A key taken here is marked handled, so with KeyPreview the focused child does not run it again.
                e.Handled = e.KeyCode is >= Keys.F1 and <= Keys.F6 || e.Control && e.KeyCode == Keys.S;
                if (e.KeyCode == Keys.F1)
                {
                    pm.A1.PerformClick();
                    return;
                }
                if (e.KeyCode == Keys.F2)
                {
                    pm.A2.PerformClick();
                    return;
                }
                // Ctrl+S requires Control. The function keys ignore modifiers.
                if (e.Control && e.KeyCode == Keys.S)
                {
                    pm.A9.PerformClick();
                    return;
                }
                if (e.KeyCode == Keys.F3)
                {
                    await D(pm.C1, pm.Cr);
                    return;
                }
                if (e.KeyCode == Keys.F4)
                {
                    await D(pm.C2, pm.Cr);
                    return;
                }
                if (e.KeyCode == Keys.F5)
                {
                    await D(pm.C3, pm.Cr);
                    return;
                }
                if (e.KeyCode == Keys.F6)
                {
                    await D(pm.C4, pm.Cr);
                    return;
                }
            };
        }
        // 按键闪烁 20211222
        private static async Task D(Btn btn, Color cl)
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
