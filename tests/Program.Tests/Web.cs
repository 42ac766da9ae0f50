/*
 * Serves a fixed set of pages to tests through an HttpListener. The constructor starts listening
 * and runs a background loop that answers each request by path. Dispose closes the listener, which
 * makes the waiting GetContext throw and so ends the loop.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Tool.Common;

namespace Program.Tests
{
    /// <summary>A small web site on 127.0.0.1 at a free port: path → (content type, body); any other path answers 404.</summary>
    internal sealed class Web : IDisposable
    {
        private readonly HttpListener _h = new HttpListener();
        internal readonly Uri U;

        internal Web(Dictionary<string, (string type, string body)> pages)
        {
            // The prefix uses U's AbsoluteUri, which ends in the slash that HttpListener prefixes
            // require.
            Cpe.Gup(out int port, null);
            U = new Uri($"http://127.0.0.1:{port}/");
            _h.Prefixes.Add(U.AbsoluteUri);
            _h.Start();
            Task.Run(() =>
            {
                while (_h.IsListening)
                {
                    HttpListenerContext c;
                    try { c = _h.GetContext(); } catch (Exception) { return; }
                    // Only the path is matched, so query strings do not affect which page is
                    // served.
                    var ok = pages.TryGetValue(c.Request.Url.AbsolutePath, out var p);
                    c.Response.StatusCode = ok ? 200 : 404;
                    if (ok) c.Response.ContentType = p.type;
                    var b = Encoding.UTF8.GetBytes(ok ? p.body : "");
                    c.Response.OutputStream.Write(b, 0, b.Length);
                    // Closing the response sends it, and the loop then waits for the next request.
                    c.Response.Close();
                }
            });
        }

        public void Dispose() => _h.Close();
    }
}
