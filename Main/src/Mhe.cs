/*
 * Runs five calls on a background thread. Once they finish, back on the UI thread, it calls Vs on
 * four results built from the form. A returns true at once, before any of this work completes.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DwrUtility;
using Tool.Common;
using Tool.Models;

namespace Main
{
    static class Mhe
    {
        internal static bool A(MainForm a)
        {
            var bw = new BackgroundWorker();
            bw.DoWork += (s, e) =>
            {
                _ = Obe.Wt(Axc.A12);
                Kvbj.X6();
                Zkfuo.Mj();
                Xqap.Kc();
                Tzwa.A();
            };
            bw.RunWorkerCompleted += (s, e) =>
            {
                _=( Uqts.L(a)).Vs(Vzp.Hu);
                _=( Kvim.L(a)).Vs(Dokj.B);
                _=( Nuon.A(a)).Vs(Awnh.Yr);
                _=(Ungw.S(a)).Vs(Coxo.Zn);
            };
            bw.RunWorkerAsync();
            return true;
        }
    }
}
