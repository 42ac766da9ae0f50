using DwrUtility;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Tool.Common;
using Tool.Handler;
using Tool.Models;

namespace Main
{
    internal class Skv
    {
        /// <summary>
        /// Loads the stored hosts once. D2 then mirrors the store for fast checks.
        /// </summary>
        internal static void A(Exwg pm)
        {
            pm.Da2 = new VhDa(Gv.Dr);
            pm.D2 = A1(pm);
        }

        private static HashSet<string> A1(Exwg pm)
        {
            return pm.Da2.GetList().Select(p => p.B).ToHashSetNew();
        }

        internal static void B(Exwg pm, Uri uri)
        {
            // The lock keeps the check and the add together across concurrent events, so each host
            // is stored once.
            lock (pm.D2)
            {
                C(pm, uri);
            }
        }

        /// <summary>
        /// 添加网站
        /// </summary>
        private static void C(Exwg pm, Uri uri)
        {
            var host = uri?.Host;
            if (host.IsWhiteSpace()) return;

            if (pm.D2.Contains(host)) return;


            var w = new Jzr
            {
                B = host
            };

            // The set is updated only after the store accepts the row, so a failed add is tried
            // again on a later request.
            if (pm.Da2.Add(w))
                pm.D2.Add(w.B);
        }
    }
}
