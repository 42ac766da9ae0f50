using System.Windows.Forms.Layout;
using Tool.Common;

namespace Main
{
    /// <summary>
    /// 标签页(最右边)上的按钮
    /// </summary>
    internal class RecordingButtons
    {
        /// <summary>
        /// 初始化
        /// </summary>
        internal static void Init(BrowserModel pm, BrowserView pv)
        {
            // The buttons first show the state held in pm.Recorder.A, before any handlers are attached.
            RecordingState.Set(pm, pm.Recorder.A);
            BindClicks(pm, pv);
        }
        private static void BindClicks(BrowserModel pm, BrowserView pv)
        {
            //要不要显示这两个按钮-------------------
            if (!pv.IsMain)
            {
                // Without pv.IsMain, none of the three buttons gets a handler.
                return;
            }
            //允许 和 屏蔽 请求
            pm.RecordButton.Click += (s, e) =>
            {
                // Null disables both buttons while switching, then true leaves only StopButton enabled.
                // Every tab's WebView2 reloads so its page loads under the new state.
                RecordingState.Set(pm, null);
                RecordingState.Set(pm, true);
                foreach (System.Windows.Forms.TabPage tp in pm.Tabs.TabPages)
                {
                    foreach (System.Windows.Forms.Control control in tp.Controls)
                    {
                        if (control is Microsoft.Web.WebView2.WinForms.WebView2 wv)
                        {
                            wv.Reload();
                        }
                    }
                }
            };
            pm.StopButton.Click += (s, e) =>
            {
                RecordingState.Set(pm, false);
            };
            //清除和清空按钮-------------------------
            pm.ClearButton.Click += (s, e) =>
            {
                // Both branches run the same clear. Only the confirm text depends on whether
                // checks are on.
                if (pm.Profile.C2)
                {
                    DialogHelper.Confirm(pm.Window, ClearWhileRecordingConfirm.Text, delegate
                    {
                        BrowserCacheCleaner.Clear(pm, pv);
                    });
                }
                else
                {
                    DialogHelper.Confirm(pm.Window, ClearAllConfirm.Text, delegate
                    {
                        BrowserCacheCleaner.Clear(pm, pv);
                    });
                }
            };
            DialogHelper.SetTip(pm.ClearButton, ClearButtonTip.Text);
        }
    }
}
