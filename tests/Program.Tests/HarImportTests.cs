/*
 * Tests for importing HAR text: what is stored as files and rows, what is only noted, what is
 * skipped, and the message returned. Each test points Gv.SiteDataDir at a new temp folder through
 * Site(). Before importing, the first test loads HostStore, ContentCleaner and ResourceStore for
 * the model, and it calls ResourceStore.UpdateStatus afterwards, before reading the stores back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Main;
using Tool.Models;
using Xunit;

namespace Program.Tests
{
    public class HarImportTests
    {
        /// <summary>
        /// Builds one HAR entry as JSON text with pageref p1. A null text leaves the text key out,
        /// which is how an entry without a body is written, and enc fills the encoding field.
        /// </summary>
        private static string En(string url, string mime, string text, long size, string enc = "")
            => $"{{\"pageref\":\"p1\",\"request\":{{\"method\":\"GET\",\"url\":\"{url}\",\"headers\":[]}},\"response\":{{\"status\":200,\"redirectURL\":\"\","
             + $"\"content\":{{\"mimeType\":\"{mime}\",\"size\":{size},\"encoding\":\"{enc}\"{(text == null ? "" : ",\"text\":\"" + text + "\"")}}}}}}}";

        private static string Site()
        {
            Gv.SiteDataDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            return Gv.SiteDataDir;
        }

        [Fact]
        public void ImportSavesContentNotesTheRestAndSkipsRepeats()
        {
            var dr = Site();
            int n = -1;
            // The lambda given as B keeps the last int it receives in n, and C discards its
            // argument.
            var pm = new BrowserModel { SiteUrl = "http://localhost/", StartUri = new Uri("http://localhost/"), Recorder = new Sjjw { B = i => n = i, C = s => { } } };
            // What ResourceHooks.B sets up before the window can record.
            HostStore.Load(pm); ContentCleaner.Init(); ResourceStore.Load(pm);
            // The same img entry is placed in the list twice, so the second copy must be treated
            // as a repeat.
            var img = En("http://localhost/a.gif", "image/gif", Convert.ToBase64String(Encoding.ASCII.GetBytes("GIF89a")), 6, "base64");
            var har = "{\"log\":{\"pages\":[{\"id\":\"p1\",\"title\":\"http://localhost/index.html\"}],\"entries\":["
                + string.Join(",", En("http://localhost/index.html", "text/html", "<html><body>hi</body></html>", 28), img,
                    En("http://localhost/b.png", "image/png", null, 120), En("http://127.0.0.1/x.js", "application/javascript", "var x;", 6), img)
                + "]}}";

            var r = HarImporter.ImportAsync(pm, har).Result;
            ResourceStore.UpdateStatus(pm, null);

            // Only the two in-scope entries with content are saved, in entry order: b.png has no
            // text, x.js is on another host, and the repeated gif adds nothing.
            Assert.Equal(new[] { "http://localhost/index.html", "http://localhost/a.gif" }, r.SavedUrls);
            Assert.Equal(2, Directory.GetFiles(Path.Combine(dr, "files")).Length);
            var rows = new VdDa(dr).GetList();
            Assert.Equal(2, rows.Count);
            // The stored file for the gif holds the decoded base64 bytes, not the encoded text.
            Assert.Equal("GIF89a", File.ReadAllText(Path.Combine(dr, "files", rows[1].FileMd5Len)));
            // FromUrl is taken from the title of page p1, which every entry refers to through its
            // pageref.
            Assert.All(rows, p => Assert.Equal("http://localhost/index.html", p.FromUrl));
            Assert.Equal(2, n);
            // The entry without content is kept as a row in the VfDa store instead of as a file.
            Assert.Equal("http://localhost/b.png", new VfDa(dr).GetList().Single().Url);
            Assert.Equal(new[] { "localhost", "127.0.0.1" }, new VhDa(dr).GetList().Select(p => p.B));
            Assert.StartsWith(string.Format(HarImportedMsg.Format, 3), r.Message);
            Assert.Contains(HarNoContentHeading.Text + "\r\nhttp://localhost/b.png", r.Message);
            Assert.Contains(string.Format(HarFailureGroupFormat.Format, HarOutOfScopeHeading.Text, 1, "http://127.0.0.1/x.js"), r.Message);

            // Whitespace-only text and a log with no entries each give their own message rather
            // than an exception.
            Assert.Equal(HarEmptyMsg.Text, HarImporter.ImportAsync(pm, " ").Result.Message);
            Assert.Equal(HarUnreadableMsg.Text, HarImporter.ImportAsync(pm, "{\"log\":{\"entries\":[]}}").Result.Message);
        }

        [Fact]
        public void EntriesWithoutContentAreKeptOnceByMethodUrlTypeSizeAndPostData()
        {
            Site();
            // K builds entries that are equal in every field except the post data; a null pd
            // leaves PostData null.
            Kppf K(string pd) => new Kppf { Method = 2, Url = "http://localhost/f", MimeType = "text/plain", Size = 5, Hc = 7,
                PostData = pd == null ? null : new Hpd { mimeType = "text/plain", text = pd } };
            // Same hash, other post data: both kept; the exact copy is dropped.
            var ls = new List<Kppf> { K(null), K("a=1"), K("a=1") };
            // K(null) and the first K("a=1") are new; the second K("a=1") repeats the first and is
            // dropped, so 2 come back.
            Assert.Equal(2, NoContentEntryStore.AddNew(ls).Count);
            // Already stored: nothing new on the next import.
            Assert.Empty(NoContentEntryStore.AddNew(new List<Kppf> { K("a=1"), K(null) }));
            // The store still holds two rows, so the second call wrote nothing.
            Assert.Equal(2, new VfDa(Gv.SiteDataDir).GetList().Count);
        }
    }
}
