using System;
using System.ComponentModel;
using System.Windows.Forms;
using DwrUtility;
using Tool.Common;
using Tool.Models;
using Tool.Handler;
using static Tool.Common.Nz;
using static Tool.Common.Tz;

namespace Main
{
    static class Ryu
    {
        internal static void A(Rum m)
        {
            m.C.Click += (s, e) => {
                var order = m.A.Text.Trim();
                if (order.IsWhiteSpace())
                {
                    m.A.Focus();
                    return;
                }
                // Orders containing Rwuj.J are rejected before the count is read.
                if (order.Contains(Rwuj.J))
                {
                    Oen.Message(m.T, Rzxkj.K5, 3000);
                    m.A.Focus();
                    return;
                }
                var strTotalBookNum = m.B.Text.Trim();
                if (strTotalBookNum.IsWhiteSpace())
                {
                    m.B.Focus();
                    return;
                }
                // A count that is not a whole number clears the box and puts focus back on it.
                if (!int.TryParse(strTotalBookNum, out var totalBookNum))
                {
                    Oen.Message(m.T, Biwa.D);
                    m.B.Text = "";
                    m.B.Focus();
                    return;
                }
                var md = new Zim{A = order,  B = totalBookNum};
                B(m, md);
            };
            _ = Obe.Wt(Axc.A12);
            // When Gv.A19 is false, the count is fixed at Ns.O and made read-only. Otherwise it
            // defaults to Ns.W and can be edited.
            if (!Gv.A19)
            {
                m.B.Text = Ns.O.ToString();
                m.B.ReadOnly = true;
            }
            else
            {
                m.B.Text = Ns.W.ToString();
                m.B.ReadOnly = false;
            }
        }
        static void B(Rum m, Zim pm)
        {
            // Disabled before the worker starts, so a second click cannot start another run while
            // one is busy.
            m.C.Enabled = false;
            m.C.Text = Gbzsh.X7;
            var bgw = new BackgroundWorker { WorkerReportsProgress = true };
            // The handler runs inside Sta.R and its result is discarded. Every progress report
            // uses 50.
            bgw.DoWork += (s, e) => _ = Sta.R(() =>
            {
                var pm2 = (Zim)e.Argument;
                void ReportProgress(D35 progressMsg) => bgw.ReportProgress(50, progressMsg);
                var handler = new Qih(pm2, ReportProgress);
                handler.C(50);
            });

            bgw.ProgressChanged += (s, e) =>
            {
                var progressMsg = (D35)e.UserState;
                m.T.e.Title = progressMsg.Title;
                m.T.e.Text = progressMsg.Message;
                m.T.e.Msg = progressMsg.Error;
            };
            // Runs whether or not the work threw, so the button is always restored.
            bgw.RunWorkerCompleted += (s, e) =>
            {
                m.C.Enabled = true;
                m.C.Text = Htri.Vf;
            };
            bgw.RunWorkerAsync(pm);
        }
    }
}
