/*
 * Wires the click on m.C: it trims m.A.Text and m.B.Text, rejects an empty value, a banned
 * character or a non-integer count, then starts an OrderJob on a new BackgroundWorker. The job's
 * progress messages are copied into the status of m.T. Wire also sets m.B's starting text and
 * whether it can be edited.
 */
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
    static class OrderJobTool
    {
        internal static void Wire(OrderPanelParts m)
        {
            m.C.Click += (s, e) => {
                var order = m.A.Text.Trim();
                if (order.IsWhiteSpace())
                {
                    m.A.Focus();
                    return;
                }
                // Orders containing OrderBannedChar.Value are rejected before the count is read.
                if (order.Contains(OrderBannedChar.Value))
                {
                    DialogHelper.Message(m.T, OrderHasComma.Text, 3000);
                    m.A.Focus();
                    return;
                }
                // The count is read only after the order passes its checks.
                var strCount = m.B.Text.Trim();
                if (strCount.IsWhiteSpace())
                {
                    m.B.Focus();
                    return;
                }
                // Any value int.TryParse accepts goes through, including zero and negatives; other
                // text is cleared.
                if (!int.TryParse(strCount, out var count))
                {
                    DialogHelper.Message(m.T, CountNotInteger.Text);
                    m.B.Text = "";
                    m.B.Focus();
                    return;
                }
                var md = new OrderJobArgs{Order = order,  Count = count};
                StartJob(m, md);
            };
            // The result of this call is discarded.
            _ = Obe.Wt(Axc.A12);
            // When Gv.A19 is false the count is fixed to Ns.O and read-only; otherwise it starts
            // at Ns.W and can be edited.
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
        /// <summary>
        /// Each run gets a new worker. The button stays disabled until completion, so the button
        /// starts only one run at a time.
        /// </summary>
        static void StartJob(OrderPanelParts m, OrderJobArgs pm)
        {
            m.C.Enabled = false;
            m.C.Text = StartButtonBusy.Text;
            var bgw = new BackgroundWorker { WorkerReportsProgress = true };
            // The handler runs inside SafeRunner.Run and its result is discarded. Every progress report
            // uses 50.
            bgw.DoWork += (s, e) => _ = SafeRunner.Run(() =>
            {
                var pm2 = (OrderJobArgs)e.Argument;
                void ReportProgress(OrderJobProgress progressMsg) => bgw.ReportProgress(50, progressMsg);
                var handler = new OrderJob(pm2, ReportProgress);
                handler.Run(50);
            });

            // Every report carries an OrderJobProgress, so the cast holds.
            bgw.ProgressChanged += (s, e) =>
            {
                var progressMsg = (OrderJobProgress)e.UserState;
                m.T.Status.Title = progressMsg.Title;
                m.T.Status.Text = progressMsg.Message;
                m.T.Status.Msg = progressMsg.Error;
            };
            // Restores the button whatever the outcome of the job.
            bgw.RunWorkerCompleted += (s, e) =>
            {
                m.C.Enabled = true;
                m.C.Text = StartButtonIdle.Text;
            };
            bgw.RunWorkerAsync(pm);
        }
    }
}
