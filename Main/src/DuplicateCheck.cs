using DwrUtility;
using System.Linq;
using Tool.Handler;
using Tool.Models;

namespace Main
{
    internal class DuplicateCheck
    {
        internal static bool IsDuplicate(BrowserModel pm, Eset md)
        {
            // The in-memory hash set is checked first, so the store is queried only for known
            // hashes.
            if (!pm.ResourceHashes.Contains(md.MethodUrlQueryPayloadMd5)) return false;

            var list = pm.ResourceDb.GetList(p => p.MethodUrlQueryPayloadMd5 == md.MethodUrlQueryPayloadMd5);

            bool h = false;
            foreach (var item in list)
            {
                if (item.Url.NotEquals(md.Url)) continue;

                // A stored record whose UrlDc differs from UrlDecoder.Decode of this URL is not counted as a
                // duplicate. A duplicate needs Url, Query, Payload and FileMd5Len all equal.
                if (item.UrlDc != null && item.UrlDc.NotEquals(UrlDecoder.Decode(md.Url))) continue;

                if (item.Query.NotEquals(md.Query)) continue;
                if (item.Payload.NotEquals(md.Payload)) continue;

                if (item.FileMd5Len.NotEquals(md.FileMd5Len)) continue;

                h = true;
                break;
            }
            return h;
        }
    }
}
