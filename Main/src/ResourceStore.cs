using DwrUtility;
using System.Linq;
using Tool.Handler;
using Tool.Models;

namespace Main
{
    internal class ResourceStore
    {
        internal static void Load(BrowserModel pm)
        {
            pm.ResourceDb = new VdDa(Gv.SiteDataDir);

            var list = pm.ResourceDb.GetList();
            // ResourceHashes holds the hash of every stored record. Add keeps it in step with later inserts.
            pm.ResourceHashes = list.Select(p => p.MethodUrlQueryPayloadMd5).ToHashSetNew();
            // 加索引
            pm.ResourceDb.SetIndex(p => p.MethodUrlQueryPayloadMd5, false);

            // Pushes the initial count, and an empty status text, to the UI.
            UpdateStatus(pm, string.Empty);
        }

        internal static void UpdateStatus(BrowserModel pm, string a)
        {
            pm.Recorder.B(pm.ResourceHashes.Count);
            // A null text updates only the count.
            if (a != null)
                pm.Recorder.C(a);
        }

        internal static bool Add(BrowserModel pm, Eset md)
        {
            // The hash joins ResourceHashes only after ResourceDb.Add succeeds, so ResourceHashes.Count matches the stored rows.
            lock (pm.ResourceHashes)
            {
                if (pm.ResourceDb.Add(md))
                {
                    pm.ResourceHashes.Add(md.MethodUrlQueryPayloadMd5);
                    return true;
                }

                return false;
            }
        }
    }
}
