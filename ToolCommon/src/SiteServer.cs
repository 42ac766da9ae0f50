/*
 * Starts one preview site on its own HttpListener. It gets a port from Cpe.Gup, builds the URL
 * from one of three templates chosen by dm, starts the listener, records it and reports the bound
 * site. It then loads the rewrite rules and starts six accept loops that pass requests to Serve.
 * Finally it tries to open a browser and hooks the listener to StopOnCancel, so cancelling Ct
 * shuts it down.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;

using DwrUtility;
using DwrUtility.Web;

using Tool.Models;
namespace Tool.Common
{
    internal class SiteServer : PreviewServer
    {
        /// <summary>
        /// 测试 HTTP 端口是否可用
        /// </summary>
        internal static bool Start(string dir, int dm, string qh, Action<string> at, Action<BoundSite> du, int? ep, out string u)
        {
            u = null;

            //检查端口
            if (!Cpe.Gup(out int port, ep))
            {
                if (at != null)
                {
                    at(Vex.NoFreePort);
                }

                u = null;
                return false;
            }

            var urls = new List<string> {
                Ss.Kt,
                Vex.LoopbackUrl,
                Vex.LocalhostUrl
            };

            // dm is clamped to 0..2 so it always indexes urls; for example dm 5 becomes 2 and dm
            // -1 becomes 0, and the clamped value is what BoundSite.Mode reports.
            if (dm < 0)
            {
                dm = 0;
            }

            int i = urls.Count - 1;

            if (dm > i)
            {
                dm = i;
            }

            string url = string.Format(urls[dm], port);

            // The timeout must be set before Start, like the shared listener in SharedServer.
            var httpListener = new HttpListener();

            //必须指定超时时间
            if (System.Environment.OSVersion.Platform == System.PlatformID.Win32NT)
                httpListener.TimeoutManager.RequestQueue = TimeSpan.FromSeconds(15);
            httpListener.Prefixes.Add(url);
            try
            {
                // If Start fails, ServerStartFailed.Text is reported and nothing is recorded.
                httpListener.Start();
            }
            catch (Exception)
            {
                if (at != null)
                {
                    at(ServerStartFailed.Text);
                }

                u = null;
                return false;
            }

            if (SiteListeners == null)
            {
                SiteListeners = new List<HttpListener>();
            }

            SiteListeners.Add(httpListener);

            if (du != null)
            {
                du(new BoundSite
                {
                    Dir = dir,
                    Url = url,
                    Mode = dm,
                });
            }

            // Each site builds its own MIME table, static extension set and rule dictionaries,
            // which all six loops of this listener share.
            Dictionary<string, string> mts = MimeTypeHelper.GetMimeType();

            var sfe = StaticExtensions();


            var ps = new Dictionary<string, string>();
            var ls = new Dictionary<string, string>();

            // Rules load before the loops start, so the first request already sees them.
            LoadRules(dir, ref ps, ref ls);

            // Six concurrent loops let up to six requests on this listener be handled at once.
            AcceptLoop(dir, httpListener, mts, ps, ls, sfe);
            AcceptLoop(dir, httpListener, mts, ps, ls, sfe);
            AcceptLoop(dir, httpListener, mts, ps, ls, sfe);
            AcceptLoop(dir, httpListener, mts, ps, ls, sfe);
            AcceptLoop(dir, httpListener, mts, ps, ls, sfe);
            AcceptLoop(dir, httpListener, mts, ps, ls, sfe);

            string ou = url + qh;
            try { OpenBrowser(dir, ou); } catch (System.ComponentModel.Win32Exception) { } // no browser opener (e.g. Linux without xdg-open)

            // 异步监听取消信号
            StopOnCancel(httpListener);

            u = ou;
            return true;
        }

        /// <summary>
        /// Each loop awaits one context, serves it synchronously, then waits for the next. A
        /// failure inside Serve answers 500, while a failure getting the context is swallowed and
        /// the loop tries again.
        /// </summary>
        private static void AcceptLoop(string dir, HttpListener hlr, Dictionary<string, string> mts, Dictionary<string, string> ps, Dictionary<string, string> ls, HashSet<string> sfe)
        {
            // Ct must be non-null here; the loop keeps the Ct of its start.
            var ct = Ct;
            // Passing ct.Token also keeps the task from starting at all if the token is already
            // cancelled.
            Task.Run(async () =>
            {
                // Same exit rule as SharedServer: the loop ends when Stop cancels its Ct.
                while (!ObjectExt.IsCancel(ct) && hlr != null)
                {
                    try
                    {
                        HttpListenerContext context = await hlr.GetContextAsync();
                        try
                        {
                            Serve(context, dir, mts, ps, ls, sfe);
                        }
                        catch (Exception)
                        {
                            context.Response.StatusCode = 500;
                            context.Response.OutputStream.Close();
                        }
                    }
                    catch (Exception)
                    {
                        //异常 基本上 需要重启这个程序
                    }
                }
            }, ct.Token);
        }
    }
}
