using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

using DwrUtility;
using DwrUtility.Web;

using Tool.Models;
namespace Tool.Common
{
    internal class SharedServer : PreviewServer
    {
        /// <summary>
        /// One listener serves every dm == 2 site. Each site adds its own prefix, and requests are
        /// routed by host through Hosts.
        /// </summary>
        internal static HttpListener Listener { get; set; }

        /// <summary>
        /// 真实绑定
        /// </summary>
        internal static bool Start(string dir, string qh, Action<string> at, Action<BoundSite> du, int? ep, int dm, out string u)
        {
            // The next number is one past the current maximum; for example {1, 2, 5} gives 6. Gaps
            // are never reused, and an empty or null set starts at 1.
            int num = 1;

            //递增 
            if (ObjectExt.HasRow(SiteNumbers))
            {
                num = SiteNumbers.Max() + 1;
                SiteNumbers.Add(num);
            }
            else
            {
                SiteNumbers = new HashSet<int> { num };
            }

            //唯一生成
            string path = string.Format(SharedPort.Format, num);

            string url = string.Format(Vex.LocalhostUrl, path);

            //查看 这个端口 有没有 已经存在了
            bool ia = Listener == null || !Listener.IsListening;

            // A new listener is made only when none exists or the previous one stopped. Otherwise
            // the prefix joins the running one.
            if (ia)
            {
                Listener = new HttpListener();
                //必须指定超时时间 
                if (System.Environment.OSVersion.Platform == System.PlatformID.Win32NT)
                    Listener.TimeoutManager.RequestQueue = System.TimeSpan.FromSeconds(15);
                // Listeners is created in Preview.StartTracked. Calling this method before that throws on a null
                // list.
                Listeners.Add(Listener);
            }

            //动态增加
            Listener.Prefixes.Add(url);

            string ou = url + qh;

            //这里不需要等待listener启动了
            Action shd = () =>
            {
                if (Hosts == null)
                {
                    Hosts = new Dictionary<string, HostedSite>(Co.Sc);
                }

                var ps = new Dictionary<string, string>();
                var ls = new Dictionary<string, string>();

                LoadRules(dir, ref ps, ref ls);

                Uri uri = ObjectExt.ToUri(url);

                // Keyed by host and port, which is how AcceptLoop picks the site for each request.
                ObjectExt.TryAddDict(Hosts, uri.Authority, new HostedSite
                {
                    Dir = dir,
                    Rewrites = ps,
                    Fallbacks = ls
                });

                if (du != null)
                {
                    du(new BoundSite
                    {
                        Dir = dir,
                        Url = url,
                        Mode = dm,
                    });
                }

                try { OpenBrowser(dir, ou); } catch (System.ComponentModel.Win32Exception) { } // no browser opener (e.g. Linux without xdg-open)
            };

            // On the first bind the site is registered only after Start succeeds, so a failed
            // Start adds nothing to Hosts or Sites.
            if (ia)
            {
                try
                {
                    Listener.Start();

                    shd.Invoke();

                    // Five accept loops on one listener allow up to five requests to be handled at
                    // once.
                    AcceptLoop(Listener);
                    AcceptLoop(Listener);
                    AcceptLoop(Listener);
                    AcceptLoop(Listener);
                    AcceptLoop(Listener);
                }
                catch (Exception)
                {
                    if (at != null)
                    {
                        at(SharedServerStartFailed.Text);
                    }

                    u = null;

                    return false;
                }
            }
            else
            {
                shd.Invoke();
            }

            // Every bind starts its own watcher, including binds that reuse the shared listener.
            StopOnCancel(Listener);

            u = ou;

            return true;
        }

        private static void AcceptLoop(HttpListener hlr)
        {
            var ct = Ct;
            Task.Run(async () =>
            {
                Dictionary<string, string> mts = MimeTypeHelper.GetMimeType();

                var sfe = StaticExtensions();

                // The loop exits once Stop cancels the Ct of its start. A pending GetContextAsync fails when
                // Abt stops the listener, and the outer catch absorbs that.
                while (!ObjectExt.IsCancel(ct) && hlr != null)
                {
                    try
                    {
                        HttpListenerContext context = await hlr.GetContextAsync();
                        try
                        {
                            string host = context.Request.Url.Authority;

                            if (Hosts != null)
                            {
                                if (Hosts.TryGetValue(host, out HostedSite m))
                                {
                                    //可以确定 这里是  "localhost:" + port 说明是这个监听 写的
                                    Serve(context, m.Dir, mts, m.Rewrites, m.Fallbacks, sfe);
                                }
                            }
                        }
                        catch (Exception)
                        {
                            // Closing the output stream is what sends the 500 to the client.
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
