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
    internal class HostStore
    {
        /// <summary>
        /// Loads the stored hosts once. Hosts then mirrors the store for fast checks.
        /// </summary>
        internal static void Load(BrowserModel pm)
        {
            pm.HostDb = new VhDa(Gv.SiteDataDir);
            pm.Hosts = ReadHosts(pm);
        }

        private static HashSet<string> ReadHosts(BrowserModel pm)
        {
            return pm.HostDb.GetList().Select(p => p.B).ToHashSetNew();
        }

        internal static void AddHost(BrowserModel pm, Uri uri)
        {
            // The lock keeps the check and the add together across concurrent events, so each host
            // is stored once.
            lock (pm.Hosts)
            {
                Insert(pm, uri);
            }
        }

        /// <summary>
        /// 添加网站
        /// </summary>
        private static void Insert(BrowserModel pm, Uri uri)
        {
            var host = uri?.Host;
            if (host.IsWhiteSpace()) return;

            if (pm.Hosts.Contains(host)) return;


            var w = new Jzr
            {
                B = host
            };

            // The set is updated only after the store accepts the row, so a failed add is tried
            // again on a later request.
            if (pm.HostDb.Add(w))
                pm.Hosts.Add(w.B);
        }
    }
}
