/*
 * Runs fixed setup calls on a MainForm, then, when Ftp.B() is true, schedules a confirmation 800
 * ms later that can open a modal Crd(1); always returns true.
 */
using Tool.Common;
using Tool.Handler;
using Tool.Models;

namespace Main
{
    class Kxe
    {
        internal static bool A(MainForm a)
        {
            Bbzs.F();
            Nmpx.G9(a);
            Exut.R(a);

            // 强制升级 20200725
            if (Ftp.B())
            {
                WindowHelper.RunLater(a, 800, o =>
                {
                    DialogHelper.Confirm(o, Ss.Qr, () => DialogHelper.ShowModal(o, new Crd(1)));
                });
            }

            Kxud.N1();

            return true;
        }
    }
}
