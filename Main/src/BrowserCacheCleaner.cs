using System.IO;
using System.Linq;
using System.Threading.Tasks;
using DwrUtility;
using Tool.Common;
using Tool.Models;

namespace Main
{
    /// <summary>
    /// 清除缓存和Cookies
    /// </summary>
    internal class BrowserCacheCleaner
    {
        /// <summary>
        /// 删除cookies和缓存
        /// </summary>
        internal static async void Clear(BrowserModel pm, BrowserView pv)
        {
            // async void cannot be awaited, so RecordStateLabel's text is the only progress signal. Each 100 ms
            // delay lets the label repaint before the next step.
            pm.RecordStateLabel.Text = StopRecordStatus.Text;
            await Task.Delay(100);
            // Checks are turned off silently before clearing.
            if (pm.Recorder.A)
            {
                RecordingState.Set(pm, false, showMsg: false);
            }
            //删除缓存
            await ClearBrowserDataAsync(pm, pv);
            //清除指纹文件
            pm.RecordStateLabel.Text = ReopenStatus.Text;
            await Task.Delay(100);
            // Removes one named folder and the files matching DbFilePattern.Pattern at the top level of Gv.SiteDataDir.
            DirectoryHelper.DeleteDirectory(string.Format(ClearFilesPath.Format, Gv.SiteDataDir), false);
            DirectoryHelper.DeleteFiles(Directory.GetFiles(Gv.SiteDataDir, DbFilePattern.Pattern, SearchOption.TopDirectoryOnly));
            //恢复按钮状态
            HostStore.Load(pm);
            ResourceStore.Load(pm);
            ProfileStore.Save(pm.Profile);
            CookieUaHelper.Apply(pm.MainView,pm.Profile?.A1,pm.Profile?.A2);
            pm.IsolatedLinks.Clear();
            pm.RecordStateLabel.Text = ClearFinishedStatus.Text;
            pm.Success(ClearFinishedStatus.Text, 2000);
            pm.RecordButton.Focus();
        }

        internal static async Task ClearBrowserDataAsync(BrowserModel pm, BrowserView pv)
        {
            pm.RecordStateLabel.Text = BrowserCacheStatus.Text;
            await SiteHelper.WaitWrites(pv);
            Task tk = pv.WebView.CoreWebView2.Profile.ClearBrowsingDataAsync();
            int size = 0;
            do
            {
                // Polls once a second and shows the elapsed count. For example, a clear that takes
                // 2.5 s shows 1, 2, 3. The wait is always at least one second.
                await Task.Delay(1000);
                size++;
                pm.RecordStateLabel.Text = string.Format(BrowserCacheWaitStatus.Format, size);
            }
            while (!tk.IsCompleted);
            // Awaiting the finished task rethrows any failure from the clear.
            await tk;
        }
    }
}
