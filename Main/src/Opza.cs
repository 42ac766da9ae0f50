using DwrUtility;
using System.Linq;
using Tool.Handler;
using Tool.Models;

namespace Main
{
    internal class Opza
    {
        internal static void A(Exwg pm)
        {
            pm.Da1 = new VdDa(Gv.Dr);

            var list = pm.Da1.GetList();
            // D1 holds the hash of every stored record. B keeps it in step with later inserts.
            pm.D1 = list.Select(p => p.MethodUrlQueryPayloadMd5).ToHashSetNew();
            // 加索引
            pm.Da1.SetIndex(p => p.MethodUrlQueryPayloadMd5, false);

            // Pushes the initial count, and an empty status text, to the UI.
            Sv(pm, string.Empty);
        }

        internal static void Sv(Exwg pm, string a)
        {
            pm.K.B(pm.D1.Count);
            // A null text updates only the count.
            if (a != null)
                pm.K.C(a);
        }

        internal static bool B(Exwg pm, Eset md)
        {
            // The hash joins D1 only after Da1.Add succeeds, so D1.Count matches the stored rows.
            lock (pm.D1)
            {
                if (pm.Da1.Add(md))
                {
                    pm.D1.Add(md.MethodUrlQueryPayloadMd5);
                    return true;
                }

                return false;
            }
        }
    }
}
