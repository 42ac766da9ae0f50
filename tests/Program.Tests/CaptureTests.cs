/*
 * Tests the capture pipeline without the browser window. It covers address checks on the first
 * wizard page, recording a page and its resources through ResourceHooks on a bare WebView2, and
 * the helper rules used while recording: duplicate checks, status filtering, site scope and
 * content-type detection. A local server serves one page with one stylesheet and one image. The
 * constructor points the data folders at a temporary directory created per instance, and Dispose
 * deletes it. Pm builds a BrowserModel whose recorder callbacks let a test observe the record
 * count and the last address.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Main;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using RestSharp;
using Tool.Common;
using Tool.Models;
using Xunit;

namespace Program.Tests
{
    public class CaptureTests : IDisposable
    {
        private readonly string _d = Path.Combine(Path.GetTempPath(), "cap-" + Guid.NewGuid().ToString("N"));
        private readonly Web _s = new(new()
        {
            ["/"] = ("text/html; charset=utf-8", "<html><head><title>t</title><link rel=\"stylesheet\" href=\"s.css\"></head><body><img src=\"i.png\"></body></html>"),
            ["/s.css"] = ("text/css", "body{color:red}"),
            ["/i.png"] = ("image/png", "\u0089PNG\r\n\u001a\n"),
        });
        private Uri _u => _s.U;

        public CaptureTests()
        {
            AppState.DataDir = _d;
            Gv.SiteDataDir = SiteHelper.SiteFolder(_u);
        }

        public void Dispose()
        {
            _s.Dispose();
            try { Directory.Delete(_d, true); } catch (IOException) { }
        }

        /// <summary>
        /// The count and last-address callbacks default to no-ops, so tests that do not watch them
        /// need not pass any.
        /// </summary>
        private BrowserModel Pm(Action<int> count = null, Action<string> last = null) => new BrowserModel
        {
            SiteUrl = _u.AbsoluteUri, StartUri = _u, IsolatedLinks = new HashSet<string>(), TokenSource = new CancellationTokenSource(),
            Profile = new Fpph { C2 = true },
            Recorder = new Sjjw { A = true, B = count ?? (_ => { }), C = last ?? (_ => { }) },
        };

        [Fact]
        public void Page_one_passes_on_only_an_http_or_https_address() => Ui.Run(() =>
        {
            // The page is hosted in a panel so the test can see whether another page has replaced
            // it.
            var pn = new Panel();
            var p1 = TypeWAddressPage.Page;
            pn.Controls.Add(p1);
            var tb = p1.Controls[0].Controls.OfType<TextBox>().Single();
            var nx = p1.Controls[0].Controls.OfType<Button>().Single();
            // Neither an ftp address nor one without a scheme moves the wizard on, so the first
            // page stays in the panel.
            foreach (var u in new[] { "ftp://127.0.0.1/", "localhost:8000/" })
            {
                tb.Text = u;
                nx.PerformClick();
                Assert.Same(p1, pn.Controls[0]);
            }
            tb.Text = _u.AbsoluteUri;
            nx.PerformClick();
            Assert.IsType<CapturePage>(pn.Controls[0]);
        });

        [Fact]
        public void Recording_stores_the_page_and_its_resources_through_ResourceHooks() => Ui.Run(async () =>
        {
            int n = 0;
            string s = null;
            var pm = Pm(i => n = i, p => s = p);
            var pv = new BrowserView { WebView = new WebView2(), IsMain = true };
            // The core has to be ready before the filter is added and the hooks are attached.
            // Attaching before navigation lets the first response be seen.
            await pv.WebView.EnsureCoreWebView2Async();
            pv.WebView.CoreWebView2.AddWebResourceRequestedFilter(WebResourceFilter.Value, CoreWebView2WebResourceContext.All);
            ResourceHooks.Attach(pm, pv);
            pv.WebView.Source = _u;
            // This polls up to 100 times at 100 ms intervals until three records have been
            // reported.
            for (int i = 0; i < 100 && n < 3; i++) await Task.Delay(100);

            var rows = new VdDa(Gv.SiteDataDir).GetList();
            Assert.Equal(3, n);
            // Relative to the base address, the records are "" for the page, i.png and s.css.
            Assert.Equal(new[] { "", "i.png", "s.css" }, rows.Select(p => p.Url.Substring(_u.AbsoluteUri.Length)).OrderBy(p => p));
            Assert.All(rows, p => Assert.True(File.Exists(string.Format(SavedFilePath.Format, SiteHelper.FilesFolder(), p.FileMd5Len))));
            Assert.All(rows, p => Assert.Equal(_u.AbsoluteUri, p.FromUrl));
            Assert.Equal(1, rows.Single(p => p.Url == _u.AbsoluteUri).FileType);
            Assert.StartsWith(_u.AbsoluteUri, s);
            Assert.Contains("127.0.0.1", new VhDa(Gv.SiteDataDir).GetList().Select(p => p.B));
            // Every request tracked by the view ends with its A flag set.
            Assert.All(pv.GetRequests.Values, p => Assert.True(p.A));

            // A second visit stores nothing new: every response is a duplicate.
            pv.WebView.Reload();
            // A reload that stores nothing gives no event to wait for, so the test waits a fixed
            // 1500 ms.
            await Task.Delay(1500);
            Assert.Equal(3, new VdDa(Gv.SiteDataDir).GetList().Count);
        });

        [Fact]
        public void DuplicateCheck_finds_a_duplicate_only_for_the_same_url_query_payload_and_file()
        {
            var pm = Pm();
            // The store is loaded before Add is called and before anything is checked against it.
            ResourceStore.Load(pm);
            var md = new Eset { Url = _u + "a.js", Query = "", Payload = "", FileMd5Len = "x_1", MethodUrlQueryPayloadMd5 = 7 };
            Assert.False(DuplicateCheck.IsDuplicate(pm, md));
            Assert.True(ResourceStore.Add(pm, md));
            // The same URL, query, payload, FileMd5Len and hash 7 count as a duplicate. Changing
            // only FileMd5Len to y_2, or only the query to q=1, does not.
            Assert.True(DuplicateCheck.IsDuplicate(pm, new Eset { Url = md.Url, Query = "", Payload = "", FileMd5Len = "x_1", MethodUrlQueryPayloadMd5 = 7 }));
            Assert.False(DuplicateCheck.IsDuplicate(pm, new Eset { Url = md.Url, Query = "", Payload = "", FileMd5Len = "y_2", MethodUrlQueryPayloadMd5 = 7 }));
            Assert.False(DuplicateCheck.IsDuplicate(pm, new Eset { Url = md.Url, Query = "q=1", Payload = "", FileMd5Len = "x_1", MethodUrlQueryPayloadMd5 = 7 }));
            // 带转义字符的网址（记录有 UrlDc）同样算重复。
            var e = new Eset { Url = _u + "%E7%94%B2.js", UrlDc = _u + "甲.js", Query = "", Payload = "", FileMd5Len = "x_1", MethodUrlQueryPayloadMd5 = 8 };
            Assert.True(ResourceStore.Add(pm, e));
            Assert.True(DuplicateCheck.IsDuplicate(pm, new Eset { Url = e.Url, UrlDc = e.UrlDc, Query = "", Payload = "", FileMd5Len = "x_1", MethodUrlQueryPayloadMd5 = 8 }));
        }

        [Fact]
        public void StatusFilter_rejects_empty_unchanged_and_error_statuses_but_not_redirects()
        {
            // Statuses 200 and 302 pass, while 0, 204, 304 and 404 are skipped.
            Assert.False(StatusFilter.Skip(200));
            Assert.False(StatusFilter.Skip(302));
            Assert.True(StatusFilter.Skip(0));
            Assert.True(StatusFilter.Skip(204));
            Assert.True(StatusFilter.Skip(304));
            Assert.True(StatusFilter.Skip(404));
        }

        [Fact]
        public void SiteHelper_InScope_keeps_the_site_and_its_subdomains_in_scope()
        {
            var pm = Pm();
            pm.StartUri = new Uri("http://www.example.test/");
            // Both the www host and the img subdomain are in scope, and so is about:blank.
            Assert.True(SiteHelper.InScope(pm, "http://www.example.test/a", out _, out _, true));
            Assert.True(SiteHelper.InScope(pm, "https://img.example.test/b.png", out _, out _, false));
            Assert.True(SiteHelper.InScope(pm, "about:blank", out _, out _, true));
            // An outside host reports code 2, and a non-http scheme on the site host reports code
            // 1.
            Assert.False(SiteHelper.InScope(pm, "http://other.test/", out _, out int c2, true));
            Assert.Equal(2, c2);
            Assert.False(SiteHelper.InScope(pm, "ftp://www.example.test/", out _, out int c1, true));
            Assert.Equal(1, c1);
        }

        [Fact]
        public void ResourceParts_takes_the_response_type_then_the_request_type_then_Sec_Fetch_Dest()
        {
            // The content type comes from the response header, and the disposition is empty when
            // that header is absent.
            var res = new RestResponse(new RestRequest()) { Headers = new[] { new HeaderParameter("Content-Type", "text/css") } };
            ResourceParts.ReadContentHeaders(res, out var ct, out var cd);
            Assert.Equal("text/css", ct);
            Assert.Equal("", cd);

            var req = new CoreWebView2WebResourceRequest { Uri = _u.AbsoluteUri, Method = "GET" };
            req.Headers.SetHeader("Sec-Fetch-Dest", "script");
            // With no Content-Type on the request, a Sec-Fetch-Dest of script maps to
            // application/javascript.
            ResourceParts.ReadContentHeaders(req, null, out ct, out _);
            Assert.Equal("application/javascript", ct);
            req.Headers.SetHeader("Content-Type", "text/plain");
            // Only the Range header makes a request a range request. A Content-Type header alone
            // does not.
            Assert.False(ResourceParts.IsRangeRequest(req));
            req.Headers.SetHeader("Range", "bytes=0-");
            Assert.True(ResourceParts.IsRangeRequest(req));
        }
    }
}
