/*
 * Starts the preview server over a temp folder holding index.html and checks its HTTP answers. The
 * checks cover static files and their types, downloads, map-file redirects, recorded requests,
 * rules.json rewrites and fallbacks, reloading, and one listener shared by two sites. The client
 * does not follow redirects, so a 302 is seen as it is, and its 10-second timeout bounds every
 * request. Dispose calls Preview.Stop before deleting the folder, whichever of SitePreview.Start
 * or Preview.Start the test used.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading;
using DwrUtility;
using Main;
using Tool.Common;
using Xunit;

namespace Program.Tests
{
    public class PreviewServerTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "pv" + Guid.NewGuid().ToString("N"));
        private readonly HttpClient hc = new(new HttpClientHandler { AllowAutoRedirect = false }) { Timeout = TimeSpan.FromSeconds(10) };

        public PreviewServerTests()
        {
            Directory.CreateDirectory(dir);
            W("index.html", "<html><title>首页</title></html>");
        }

        public void Dispose()
        {
            Preview.Stop();
            hc.Dispose();
            Directory.Delete(dir, true);
        }

        private void W(string p, string txt)
        {
            string f = Path.Combine(dir, p);
            Directory.CreateDirectory(Path.GetDirectoryName(f)!);
            File.WriteAllText(f, txt);
        }

        private HttpResponseMessage G(string u, string host = null)
        {
            var rq = new HttpRequestMessage(HttpMethod.Get, u);
            if (host != null)
            {
                // Setting Host lets a request reach the listener's address while naming a
                // different host.
                rq.Headers.Host = host;
            }
            return hc.SendAsync(rq).Result;
        }

        [Fact]
        public void PreviewServesIndexStaticMapAndRecordedRequest()
        {
            W("css/a.css", "body{}");
            W("files/a.zip", "zip");
            // Section A sends "old" to go.map and api/list to api/list.map.
            W("rules.json", "{\"A\":{\"old\":\"go.map\",\"api/list\":\"api/list.map\"}}");
            W("go.map", "{\"from\": \"/old\", \"to\": \"/index.html\"}");
            W("api/list.map", "// 动态请求\n{\n method: \"GET\",\n url: \"/api/list_{0}.json\",\n data: \"/api/list.json\",\n Content-Type: application/json,\n status: 201\n}");
            W("api/list.json", "[]");
            // The file name carries ObjectExt.ToMd5 of the query "x=1", filling {0} in the map's
            // url template.
            W("api/list_" + ObjectExt.ToMd5("x=1") + ".json", "[1]");

            Assert.True(SitePreview.Start(dir, null, out string u));
            Assert.StartsWith("http://127.0.0.1:", u);

            var r = G(u);
            Assert.Equal(HttpStatusCode.OK, r.StatusCode);
            Assert.Equal("text/html", r.Content.Headers.ContentType.MediaType);
            Assert.Contains("首页", r.Content.ReadAsStringAsync().Result);

            Assert.Equal("text/css", G(u + "css/a.css").Content.Headers.ContentType.MediaType);
            Assert.StartsWith("attachment", G(u + "files/a.zip").Content.Headers.ContentDisposition.ToString());

            r = G(u + "old?k=1");
            Assert.Equal(HttpStatusCode.Redirect, r.StatusCode);
            // The redirect keeps the original query ?k=1.
            Assert.Equal("/index.html?k=1", r.Headers.Location.OriginalString);

            r = G(u + "api/list?x=1");
            // The status 201 comes from the map file, not from the data file.
            Assert.Equal(201, (int)r.StatusCode);
            Assert.Equal("application/json", r.Content.Headers.ContentType.MediaType);
            Assert.Equal("[1]", r.Content.ReadAsStringAsync().Result);
            // x=2 has no file of its own, so the map's data file list.json answers.
            Assert.Equal("[]", G(u + "api/list?x=2").Content.ReadAsStringAsync().Result);

            // Stopping closes the listener, even when a new preview starts at once.
            SitePreview.Stop();
            Assert.True(SitePreview.Start(dir, null, out string u2));
            Thread.Sleep(300);
            Assert.NotEqual(u, u2);
            // The old address no longer accepts connections, so the request throws.
            Assert.ThrowsAny<Exception>(() => G(u));
            Assert.Equal(HttpStatusCode.OK, G(u2).StatusCode);
        }

        [Fact]
        public void RulesRewriteFallbackFolderAndReload()
        {
            W("c.html", "c");
            W("page.html", "page");
            W("empty/x.txt", "x");
            W("rules.json", "{\"A\":{\"a/b\":\"c.html\",\"p/\\\\d+\":\"page.html\"},\"B\":{\"gone.html\":\"index.html\"}}");

            Assert.True(Preview.Start(dir, 1, "", out string u));
            Assert.Equal("c", G(u + "a/b").Content.ReadAsStringAsync().Result);
            // The JSON key p/\\d+ reads as the pattern p/\d+, which matches p/12.
            Assert.Equal("page", G(u + "p/12").Content.ReadAsStringAsync().Result);
            Assert.Contains("首页", G(u + "gone.html").Content.ReadAsStringAsync().Result);
            // A folder with no index file is refused with 403.
            Assert.Equal(HttpStatusCode.Forbidden, G(u + "empty/").StatusCode);
            Assert.Equal(HttpStatusCode.NotFound, G(u + "none.html").StatusCode);
            Assert.Equal(HttpStatusCode.NotFound, G(u + "none.map").StatusCode);

            // The rules file is read again when it changes.
            W("rules.json", "{\"A\":{\"a/b\":\"page.html\"}}");
            // Polls for up to 50 × 100 ms, that is 5 seconds, until the rewrite picks up the new
            // rules.
            for (int i = 0; i < 50 && G(u + "a/b").Content.ReadAsStringAsync().Result != "page"; i++)
            {
                Thread.Sleep(100);
            }
            Assert.Equal("page", G(u + "a/b").Content.ReadAsStringAsync().Result);
        }

        [Fact]
        public void SharedListenerServesEachSiteByHostAndPortAndRefusesOtherHosts()
        {
            string d2 = Path.Combine(dir, "two");
            W("two/index.html", "二");

            Assert.True(Preview.Start(dir, 2, "", out string u1));
            Assert.True(Preview.Start(d2, 2, "", out string u2));
            // Two sites started in the same mode get different URLs.
            Assert.NotEqual(u1, u2);
            Assert.Contains("首页", G(u1).Content.ReadAsStringAsync().Result);
            Assert.Equal("二", G(u2).Content.ReadAsStringAsync().Result);
            // The right port but a foreign Host header is refused with 400.
            Assert.Equal(HttpStatusCode.BadRequest, G(u1, "example.invalid:" + new Uri(u1).Port).StatusCode);
        }
    }
}
