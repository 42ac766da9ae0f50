using System;
using System.Collections.Generic;
using System.Net;

using Tool.Models;
namespace Tool.Common
{
    internal class Preview : PreviewServer
    {
        internal static bool Start(string dir, int dm, string qh, out string u)
        {
            // The short overload binds only when Ytvy.X() holds. Otherwise nothing starts and u is
            // null.
            if (!Ytvy.X())
            {
                u = null;
                return false;
            }

            return Start(dir, dm, qh, null, null, out u);
        }

        internal static bool Start(string dir, int dm, string qh, Action<string> at, Action ok, out string u)
        {
            return StartTracked(dir, dm, qh, at, ok, out u);
        }

        private static bool StartTracked(string dir, int dm, string qh, Action<string> at, Action ok, out string u)
        {
            // The shared state is created lazily, so a call after Stop starts from fresh objects.
            if (Ct == null)
            {
                Ct = new System.Threading.CancellationTokenSource();
            }

            if (Listeners == null)
            {
                //当前这个端口 不存在任何监听 就是这里可能存在多个
                Listeners = new List<HttpListener>();
            }

            return Bind(dir, dm, qh, at, r =>
            {
                if (Sites == null)
                {
                    Sites = new List<BoundSite>();
                }

                // The site is added to Sites before ok runs, so GetSites already lists it inside the
                // callback.
                Sites.Add(r);

                ok?.Invoke();
            }, null, out u);
        }

        internal static bool Bind(string dir, int dm, string qh, Action<string> at, Action<BoundSite> du, int? ep, out string u)
        {
            string qhReal = qh ?? string.Empty;

            // Only dm == 2 uses the shared listener in SharedServer. Every other value goes to SiteServer, which
            // clamps it.
            if (dm == 2)
            {
                return SharedServer.Start(dir, qhReal, at, du, ep, dm, out u);
            }

            return SiteServer.Start(dir, dm, qhReal, at, du, ep, out u);
        }

        internal static void Stop()
        {
            //强制终止
            Ct?.Cancel(false);
            // Cancel tells the accept loops and the Abt watchers started with this Ct to exit.
            // An empty SiteNumbers restarts site numbering at 1.
            SiteNumbers = new HashSet<int>();
            Listeners = null;
            Hosts = null;
            Sites = null;
            SiteListeners = null;
            RuleWatchers?.ForEach(p => p.Dispose());
            RuleWatchers = null;
            Ct = null;
        }
    }
}
