using System;
using System.Collections.Generic;
using System.Net;

using Tool.Models;
namespace Tool.Common
{
    internal class Abux : Wbs
    {
        internal static bool A(string dir, int dm, string qh, out string u)
        {
            // The short overload binds only when Ytvy.X() holds. Otherwise nothing starts and u is
            // null.
            if (!Ytvy.X())
            {
                u = null;
                return false;
            }

            return A(dir, dm, qh, null, null, out u);
        }

        internal static bool A(string dir, int dm, string qh, Action<string> at, Action ok, out string u)
        {
            return B(dir, dm, qh, at, ok, out u);
        }

        private static bool B(string dir, int dm, string qh, Action<string> at, Action ok, out string u)
        {
            // The shared state is created lazily, so a call after St starts from fresh objects.
            if (Ct == null)
            {
                Ct = new System.Threading.CancellationTokenSource();
            }

            if (Listeners == null)
            {
                //当前这个端口 不存在任何监听 就是这里可能存在多个
                Listeners = new List<HttpListener>();
            }

            return An(dir, dm, qh, at, r =>
            {
                if (Rs == null)
                {
                    Rs = new List<Wsm>();
                }

                // The site is added to Rs before ok runs, so Gs already lists it inside the
                // callback.
                Rs.Add(r);

                ok?.Invoke();
            }, null, out u);
        }

        internal static bool An(string dir, int dm, string qh, Action<string> at, Action<Wsm> du, int? ep, out string u)
        {
            string qhReal = qh ?? string.Empty;

            // Only dm == 2 uses the shared listener in Wsu. Every other value goes to Wsh, which
            // clamps it.
            if (dm == 2)
            {
                return Wsu.B(dir, qhReal, at, du, ep, dm, out u);
            }

            return Wsh.An(dir, dm, qhReal, at, du, ep, out u);
        }

        internal static void St()
        {
            //强制终止
            Ct?.Cancel(false);
            // Cancel tells the accept loops and the Abt watchers started with this Ct to exit.
            // An empty Up restarts site numbering at 1.
            Up = new HashSet<int>();
            Listeners = null;
            Dict = null;
            Rs = null;
            Hls = null;
            Fws?.ForEach(p => p.Dispose());
            Fws = null;
            Ct = null;
        }
    }
}
