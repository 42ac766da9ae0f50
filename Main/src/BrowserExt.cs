using System;
using System.Threading.Tasks;
using DwrUtility;
using Microsoft.Web.WebView2.WinForms;
using Tool.Common;
using Tool.Models;
using static DwrUtility.ObjectExt;

namespace Main
{
    /// <summary>
    /// 布值/取值扩展
    /// </summary>
    internal static class BrowserExt
    {
        /// <summary>
        /// 消息提示
        /// </summary>
        internal static void Message(this BrowserModel pm, string msg, int time = 3500)
            => DialogHelper.Message(pm.Window, msg, time, new ToastOptions { Y = 35, Shake = true });
        /// <summary>
        /// 成功提示
        /// </summary>
        internal static void Success(this BrowserModel pm, string msg, int time = 2000)
            => DialogHelper.Success(pm.Window, msg, time, new ToastOptions { Y = 35 });
        /// <summary>
        /// 取消令牌
        /// </summary>
        internal static void Cancel(this BrowserModel pm)
            => pm.TokenSource.Cancel(false);
        /// <summary>
        /// A cancelled token also resets RecordStateLabel to RecordOffStatus.Text, the text RecordingState shows when checks are turned
        /// off.
        /// </summary>
        internal static bool IsCancel(this BrowserModel pm)
        {
            if (pm.TokenSource.IsCancel())
            {
                pm.RecordStateLabel.Text = RecordOffStatus.Text;
                return true;
            }
            return false;
        }
        /// <summary>
        /// 延时令牌延时
        /// </summary>
        /// <param name="pm"></param>
        /// <param name="ms"></param>
        /// <returns></returns>
        internal static async Task Delay(this BrowserModel pm, int ms)
        {
            // Cancellation ends the wait early and is swallowed, so callers must check IsCancel
            // afterwards to stop.
            try
            {
                await Task.Delay(ms, pm.TokenSource.Token);
            }
            catch (TaskCanceledException)
            {
            }
        }
        /// <summary>
        /// wv的tag
        /// </summary>
        internal static Iojc TagGet(this WebView2 wv)
        {
            // The Tag is created on first access and then reused. A Tag holding any other type is
            // replaced.
            if (wv.Tag is Iojc v1)
            {
                return v1;
            }
            Iojc v1n = new Iojc();
            wv.Tag = v1n;
            return v1n;
        }
        internal static void TagSet(this WebView2 wv, Action<Iojc> act)
        {
            // act changes the shared instance stored in Tag, so the change persists.
            Iojc v1 = wv.TagGet();
            act.Invoke(v1);
        }


    }
}
