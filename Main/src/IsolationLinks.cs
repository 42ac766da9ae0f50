using DwrUtility;
using System;
using System.Linq;
using System.Threading.Tasks;
using Tool.Common;
using Tool.Models;

namespace Main
{
    class IsolationLinks
    {
        internal static async Task Collect(BrowserModel pm, BrowserView pv)
        {
            var ts = await CurrentPage.Read(pm, pv.WebView);
            var ls = PageLinks.Find(pm, ts, 1, 2);

            var hs = pm.IsolatedLinks;
            // ct is taken before adding, so nw counts only links new to the set. Duplicates add
            // nothing and lead to message NoNewLinksMsg.Text.
            var ct = hs?.Count ?? 0;
            if (hs == null)
            {
                hs = pm.IsolatedLinks = ls.Select(p => p.Url).ToHashSetNew();
            }
            else
            {
                foreach (var item in ls)
                {
                    hs.Add(item.Url);
                }
            }

            var nw = hs.Count - ct;
            if (nw > 0)
            {
                BrowserExt.Success(pm, String.Format(IsolationAddedMsg.Format, nw), 2000);
            }
            else
            {
                BrowserExt.Message(pm, NoNewLinksMsg.Text, 3500);
            }

            pm.ClearIsolationItem.Text = String.Format(CountCaptionFormat.Format, pm.ClearIsolationText, hs.Count);
        }
    }
}
