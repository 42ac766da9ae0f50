/*
 * Keeps the record and stop buttons, the status label, pm.Profile.C2 and pm.Recorder.A in step
 * when recording is switched. Turning recording on gives pm a fresh CancellationTokenSource, while
 * turning it off calls pm.Cancel instead.
 */
using Tool.Common;

namespace Main
{
    /// <summary>
    /// 允许和禁止 请求
    /// </summary>
    internal class RecordingState
    {
        /// <summary>
        /// Null disables both buttons and leaves the state alone. True or false sets both pm.Profile.C2
        /// and pm.Recorder.A. showMsg controls only RecordStateLabel's text.
        /// </summary>
        internal static void Set(BrowserModel pm, bool? b, bool showMsg = true)
        {
            if (!b.HasValue)
            {
                pm.RecordButton.Enabled = false;
                pm.StopButton.Enabled = false;
                if (showMsg)
                {
                    pm.RecordStateLabel.Text = RecordSwitchStatus.Text;
                }
                return;
            }
            bool b1 = b.Value;
            if (b1)
            {
                pm.RecordButton.Enabled = false;
                pm.StopButton.Enabled = true;
                if (showMsg)
                {
                    pm.RecordStateLabel.Text = RecordOnStatus.Text;
                }
            }
            else
            {
                pm.RecordButton.Enabled = true;
                pm.StopButton.Enabled = false;
                if (showMsg)
                {
                    pm.RecordStateLabel.Text = RecordOffStatus.Text;
                }
            }
            // Both flags are written together, so the stored profile agrees with the recorder, and
            // ResourceHooks, which checks Recorder.A, passes no more requests once this is false.
            pm.Profile.C2 = b1;
            pm.Recorder.A = b1;
            //改变了状态，就创建新的
            if (!pm.Recorder.A)
            {
                pm.Cancel();
                return;
            }
            // Every true call creates a new source, even when recording was already on.
            pm.TokenSource = new System.Threading.CancellationTokenSource();
        }
    }
}
