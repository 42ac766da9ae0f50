using DwrUtility;
using System.Linq;
using Tool.Handler;
using Tool.Models;

namespace Main
{
    internal class Qbzp
    {
        internal static bool A(Exwg pm, Eset md)
        {
            // The in-memory hash set is checked first, so the store is queried only for known
            // hashes.
            if (!pm.D1.Contains(md.MethodUrlQueryPayloadMd5)) return false;

            var list = pm.Da1.GetList(p => p.MethodUrlQueryPayloadMd5 == md.MethodUrlQueryPayloadMd5);

            bool h = false;
            foreach (var item in list)
            {
                if (item.Url.NotEquals(md.Url)) continue;

                // A stored record whose UrlDc differs from Fzgx.A of this URL is not counted as a
                // duplicate. A duplicate needs Url, Query, Payload and FileMd5Len all equal.
                if (item.UrlDc != null && item.UrlDc.NotEquals(Fzgx.A(md.Url))) continue;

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
