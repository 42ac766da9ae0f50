/*
 * Two end-to-end tests fill a temporary capture store with body files and rows, run
 * SiteGenerator.Generate over it, and check both the static folder it writes and the answers
 * SitePreview gives. Each test first points the static AppState folders and Gv.SiteDataDir at a
 * fresh GUID-named temp root, because the stores and the generator read those paths. The finally
 * block deletes that root. The second test also saves a profile and loads it into IgnoredParams,
 * then loads null again so later code compares requests without ignored parameters.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using DwrUtility;
using Main;
using Tool.Common;
using Tool.Models;
using Xunit;

namespace Program.Tests
{
    public class DownloadStepTests
    {
        // Captured rows (url, content type, file type, body) as the capture browser stores them.
        private static readonly (string u, string ct, FileTypeEnum ft, string b)[] Rows =
        {
            ("http://127.0.0.1:8123/", "text/html", FileTypeEnum.Html, "<html><head><link href=\"style.css\" rel=\"stylesheet\"></head><body><a href=\"about.html\">a</a></body></html>"),
            ("http://127.0.0.1:8123/about.html", "text/html", FileTypeEnum.Html, "<html><body>about</body></html>"),
            ("http://127.0.0.1:8123/style.css", "text/css", FileTypeEnum.Css, "body{color:red}"),
            ("http://127.0.0.1:8123/img/a.png", "image/png", FileTypeEnum.Image, "PNG"),
            ("http://127.0.0.1:8123/api", "application/json", FileTypeEnum.Json, "{}"),
        };

        [Fact]
        public void CapturedRecordsBecomeTheSiteFolder()
        {
            // The GUID in "N" form gives each run its own 32-hex-digit folder, so repeated runs
            // never see each other's files.
            string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            AppState.DataDir = Path.Combine(root, "data");
            AppState.SitesDir = Path.Combine(root, "sites");
            AppState.CurrentSiteType = SiteType.W;
            Gv.SiteDataDir = SiteHelper.SiteFolder(new Uri(Rows[0].u));
            try
            {
                var db = new VdDa(Gv.SiteDataDir);
                for (int i = 0; i < Rows.Length; i++)
                {
                    byte[] b = Encoding.UTF8.GetBytes(Rows[i].b);
                    // The name is computed from the body bytes and used twice: once as the file
                    // name on disk and once as the row's FileMd5Len, which keeps each row paired
                    // with its body.
                    string n = EsetBuilder.GetFileMd5Len(b);
                    File.WriteAllBytes(string.Format(CapturedFilePath.Format, Gv.SiteDataDir, n).CreateDirByFilePath(), b);
                    // The last row is a POST: it has no place in a static site.
                    db.Add(new Eset { FromUrl = Rows[0].u, Url = Rows[i].u, FileMd5Len = n, ContentType = Rows[i].ct, Method = i == 4 ? 2 : 1, StatusCode = 200, FileType = (int)Rows[i].ft, Ext = Obe.UrlExtension(Rows[i].u), IsTxt = i < 3 });
                }
                // A row whose file is gone is dropped by the compaction.
                db.Add(new Eset { FromUrl = Rows[0].u, Url = "http://127.0.0.1:8123/gone.js", FileMd5Len = "x_1", Method = 1, StatusCode = 200 });

                // Generation runs over all six stored rows, including the one whose file is
                // missing.
                string dir = SiteGenerator.Generate(null, Rows[0].u, new SiteSettings(true));

                // The output folder name takes the host only; port 8123 does not appear in
                // site_127.0.0.1.
                Assert.Equal(Path.Combine(AppState.SitesDir, "site_127.0.0.1"), dir);
                string index = File.ReadAllText(Path.Combine(dir, "index.html"));
                // The root page keeps its relative link, which resolves because style.css is
                // written beside index.html.
                Assert.Contains("href=\"style.css\"", index);
                Assert.Equal(Rows[2].b, File.ReadAllText(Path.Combine(dir, "style.css")));
                // The URL path img/a.png becomes a nested img folder in the output.
                Assert.Equal(Rows[3].b, File.ReadAllText(Path.Combine(dir, "img", "a.png")));
                Assert.False(File.Exists(Path.Combine(dir, "gone.js")));
                // The recursive search for "api*" finds no file of any extension, so the POST row
                // left nothing in the tree.
                Assert.False(Directory.GetFiles(dir, "api*", SearchOption.AllDirectories).Any());
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }

        [Fact]
        public void QueryAndBodyRequestsAreAnsweredByThePreview()
        {
            string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            AppState.DataDir = Path.Combine(root, "data");
            AppState.SitesDir = Path.Combine(root, "sites");
            var hu = new Uri("http://127.0.0.1:8124/");
            // The preview host uses port 8124 rather than the first test's 8123.
            Gv.SiteDataDir = SiteHelper.SiteFolder(hu);
            // The profile ignores _t when requests are compared (比较时忽略的参数名).
            var pf = new Fpph { E1 = "_t" };
            // The same profile is passed to IgnoredParams.Load, so _t is ignored in every
            // comparison until the finally block loads null.
            ProfileStore.Save(pf);
            IgnoredParams.Load(pf);
            try
            {
                var db = new VdDa(Gv.SiteDataDir);
                // As the capture browser and the HAR import record them: GETs with a query (two differing only in _t) and a POST with a form body.
                foreach (var (u, m, pd, b) in new[] { ("api/item?id=1&_t=5", RequestMethod.Get, "", "{\"id\": \"1\"}"), ("api/item?id=1&_t=6", RequestMethod.Get, "", "{\"id\": \"1\"}"), ("api/item?_t=6&id=2", RequestMethod.Get, "", "{\"id\": \"2\"}"), ("api/save", RequestMethod.Post, "a=1&_t=3&b=2", "{\"ok\": 1}") })
                {
                    byte[] bs = Encoding.UTF8.GetBytes(b);
                    Eset e = EsetBuilder.Build(new Quzai { A = bs, B = "application/json", D = 200, H = hu + u, I = m, F = pd }, hu.ToString(), FileTypeEnum.Unknown, out _, "", hu);
                    File.WriteAllBytes(string.Format(CapturedFilePath.Format, Gv.SiteDataDir, e.FileMd5Len).CreateDirByFilePath(), bs);
                    db.Add(e);
                }

                string dir = SiteGenerator.Generate(null, hu.ToString(), new SiteSettings(true));

                Assert.True(SitePreview.Start(dir, null, out string pv));
                using var hc = new HttpClient();
                // Neither query was captured as written (_t=99 and _t=7 are new), so these answers
                // come back only because _t is dropped before the stored requests are compared.
                foreach (var (q, b) in new[] { ("api/item?id=1&_t=99", "{\"id\": \"1\"}"), ("api/item?_t=7&id=2", "{\"id\": \"2\"}") })
                {
                    var r = hc.GetAsync(pv + q).Result;
                    Assert.Equal("application/json", r.Content.Headers.ContentType.MediaType);
                    Assert.Equal(b, r.Content.ReadAsStringAsync().Result);
                }
                // The form body carries _t=9, while the capture had _t=3, so the match also
                // depends on _t being ignored inside a POST body.
                var p = hc.PostAsync(pv + "api/save", new StringContent("a=1&_t=9&b=2", Encoding.UTF8, "application/x-www-form-urlencoded")).Result;
                Assert.Equal("application/json", p.Content.Headers.ContentType.MediaType);
                Assert.Equal("{\"ok\": 1}", p.Content.ReadAsStringAsync().Result);
            }
            finally
            {
                // The preview is stopped before the folder it serves is deleted.
                SitePreview.Stop();
                IgnoredParams.Load(null);
                Directory.Delete(root, true);
            }
        }
    }
}
