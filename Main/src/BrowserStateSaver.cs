using DwrUtility;
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Tool.Common;
using Tool.Handler;
using Tool.Models;

namespace Main
{
    class BrowserStateSaver
    {
        // 存储内容 20201016
        internal static async Task SaveAsync(BrowserModel pm, BrowserView pv)
        {
            // Without a core, nothing is saved.
            if (pv.WebView.CoreWebView2 == null) return;
            ProfileStore.Save(pm.Profile);
            await SaveWebStorageAsync(pm);
        }

        private static async Task SaveWebStorageAsync(BrowserModel pm)
        {
            var js = PageScripts.WvStorage;
            var js2 = await pm.MainView.CoreWebView2.ExecuteScriptAsync(js);
            // The script yields code points. A null result becomes an empty array, which writes an
            // empty file.
            var rs = JsonHelper.FromJson<int[]>(js2) ?? Array.Empty<int>();
            var ye = rs.Select(p => char.ConvertFromUtf32(p)).ToStr("");
            System.IO.File.WriteAllText(String.Format(StorageFilePath.Format, Gv.SiteDataDir), ye, Encoding.UTF8);
        }
    }
}
