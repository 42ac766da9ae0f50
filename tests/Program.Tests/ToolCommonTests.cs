/*
 * Tests the shared helpers in Tool.Common: the recorded-request parsers, from block splitting up
 * to whole files, as well as the text splitter, URL repair and the folder names chosen for saved
 * sites and targets. The folder test points static AppState and Gv paths at a temp root, and
 * restores them in finally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Tool.Common;
using Tool.Models;
using Xunit;

namespace Program.Tests
{
    public class ToolCommonTests
    {
        // A recorded dynamic-request file: one GET and one POST request, a commented-out one.
        private const string Rec = @"/* 动态请求：列表接口 */
{
  method: ""GET"",
  url: ""\/_dyn\/list_{0}.json"",
  data: ""/_dyn/list.json"",
  Content-Type: application/json; charset=utf-8
  Skip-Query: ""_t=\d+&?""
  File-0cc175b9c0f1b6a831c399e269772661: /_dyn/a.json
  0cc175b9c0f1b6a831c399e269772661: 200
  92eb5ffee6ae2fec3ad71c777531578f: 302 /login
}
// { method: ""PUT"", url: ""/x"" }
{
  method: ""POST"",
  url: ""/_dyn/save_{0}.json"",
  data: ""/_dyn/save.json"",
  status: 201
}";

        [Fact]
        public void RecordedRequestIsParsedPerMethod()
        {
            // The // line is not read as a block, so only two of the three {…} groups come out.
            Assert.Equal(2, RequestBlockParser.Blocks(Rec).Count);
            Assert.True(RequestFileParser.TryParse(Rec, out Dictionary<RequestMethod, RecordedRequest> ds));
            Assert.Equal(2, ds.Count);

            RecordedRequest g = ds[RequestMethod.Get];
            // The escaped "\/" in url is read back as "/".
            Assert.Equal("/_dyn/list_{0}.json", g.FileFormat);
            Assert.Equal("/_dyn/list.json", g.DefaultFile);
            Assert.Equal("application/json; charset=utf-8", g.ContentType);
            Assert.Equal(200, g.StatusCodes!["0cc175b9c0f1b6a831c399e269772661"]);
            Assert.Equal(302, g.StatusCodes["92eb5ffee6ae2fec3ad71c777531578f"]);
            Assert.Equal("/login", g.Redirects!["92eb5ffee6ae2fec3ad71c777531578f"]);
            // Hash-keyed status lines fill StatusCodes, a 302 line also puts its target into
            // Redirects, and a key with the File- prefix goes to Files.
            Assert.Equal("/_dyn/a.json", g.Files!["0cc175b9c0f1b6a831c399e269772661"]);
            // SkipQuery is used as a regex: removing "_t=123" from "a=1&_t=123" leaves "a=1&", and
            // TrimEnd drops the trailing "&".
            Assert.Equal("a=1", g.SkipQuery!.Replace("a=1&_t=123", "").TrimEnd('&'));
            Assert.Null(g.SkipBody);

            RecordedRequest p = ds[RequestMethod.Post];
            Assert.Equal("/_dyn/save_{0}.json", p.FileFormat);
            // A plain status line is stored under the empty key.
            Assert.Equal(201, p.StatusCodes![""]);
            Assert.Null(p.ContentType);
        }

        [Fact]
        public void ParsersRejectWhatTheyCannotRead()
        {
            // Two methods in one text: no method.
            Assert.False(RequestBlockParser.TryGetMethod("method: \"GET\" method: \"POST\"", out RequestMethod m));
            // On failure the out value is left at default.
            Assert.Equal(default, m);
            Assert.False(RequestBlockParser.TryGetMethod("method: \"PUT\"", out _));
            Assert.False(StatusLineParser.TryGetStatuses("nothing here", out _));
            Assert.False(StatusLineParser.TryGetStatus("0", out _));
            // Matching ignores case and counts every occurrence, here 2.
            Assert.Equal(2, HeaderFieldParser.CountContentType("content-type: a\r\nCONTENT-TYPE: b"));
            Assert.False(HeaderFieldParser.TryGetContentType("no type", out _));
            Assert.Equal("", EscapedText.Unescape(null!));
            // A block without a method makes the whole file fail.
            Assert.False(RequestFileParser.TryParse("{ url: \"/x\" }", out _));
            // The JSON array of from/to pairs becomes a map keyed by "from".
            Assert.True(MapRedirect.TryParse("[{\"from\": \"/a\", \"to\": \"/b.html\"}]", out var map));
            Assert.Equal("/b.html", map["/a"]);
        }

        [Fact]
        public void TextSplitGroupsAndReportsTheLeftover()
        {
            string s = string.Join("\n", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10");
            var a = new TextSplitter(3, 1);
            List<string[]>? rs = a.ToGroups(s, out List<string> msgs);
            Assert.Equal(2, rs!.Count);
            Assert.Equal(new[] { "1", "2", "3" }, rs[0]);
            Assert.Equal(new[] { "5", "6", "7" }, rs[1]);
            Assert.Equal(new[] { string.Format(So.ShortGroupDropped, 3) }, msgs);
            // Lines end in CRLF, and an empty line separates groups.
            Assert.Equal("1\r\n2\r\n3\r\n\r\n5\r\n6\r\n7\r\n", a.Split(s, out _));
            // Two lines cannot fill a group of 4, so null is returned along with a message.
            Assert.Null(new TextSplitter(4, 0).ToGroups("a\nb", out msgs));
            Assert.Single(msgs);
            // Whitespace-only input gives an empty string and no messages.
            Assert.Equal("", a.Split(" ", out msgs));
            Assert.Empty(msgs);
        }

        [Theory]
        [InlineData("//a.com/x", "http://a.com/x")]
        [InlineData("http:\\\\a.com/x", "http://a.com/x")]
        [InlineData("https:\\/a.com", "https://a.com")]
        [InlineData("http:/a.com", "http://a.com")]
        [InlineData("https:/a.com", "https://a.com")]
        [InlineData("\\/img\\/a.png", "/img/a.png")]
        [InlineData("http://a.com", null)]
        [InlineData("a.png", null)]
        public void RepairUrl(string url, string? expected)
        {
            // The result is true only when the text changed. Protocol-relative forms, backslashes,
            // single-slash schemes and escaped slashes are fixed. A valid absolute URL or a plain
            // relative name returns false with nu null.
            Assert.Equal(expected != null, UrlHelper.RepairUrl(url, out string nu));
            Assert.Equal(expected, nu);
        }

        [Fact]
        public void SaveAndTargetFoldersAreNumbered()
        {
            // These are static and shared with other tests, so they are saved here and restored in
            // finally.
            string d4 = AppState.SitesDir, d5 = AppState.DataDir, dr = Gv.SiteDataDir;
            SiteType g9 = AppState.CurrentSiteType;
            string root = Path.Combine(Path.GetTempPath(), "tc" + Guid.NewGuid().ToString("N"));
            try
            {
                AppState.SitesDir = Path.Combine(root, "sites");
                AppState.DataDir = Path.Combine(root, "data");
                AppState.CurrentSiteType = SiteType.Wjk;
                // The Wjk type adds the "wjk_" prefix, the host is lower-cased and the colon is
                // removed.
                Assert.Equal("wjk_example.com", DownloadPathHelper.GetDomainUrl("Exa:mple.com"));
                // Spaces, "*", "?" and the trailing dot are all removed.
                Assert.Equal("ab", DownloadPathHelper.RemoveInvalidChars(" a*b?. "));

                Directory.CreateDirectory(Path.Combine(AppState.SitesDir, "s"));
                Directory.CreateDirectory(Path.Combine(AppState.SitesDir, "s_2"));
                Gv.SiteDataDir = Path.Combine(AppState.DataDir, "a");
                // "s" and "s_2" already exist, so "s_3" is returned and recorded for data folder
                // a.
                Assert.Equal("s_3", DownloadPathHelper.GetSaveDirName("s"));
                // The recorded name is taken again once its folder exists, for its own site only.
                Directory.CreateDirectory(Path.Combine(AppState.SitesDir, "s_3"));
                Gv.SiteDataDir = Path.Combine(AppState.DataDir, "b");
                // Data folder b has no recorded name, so "t" is used as given.
                Assert.Equal("t", DownloadPathHelper.GetSaveDirName("t"));
                Gv.SiteDataDir = Path.Combine(AppState.DataDir, "a");
                // Data folder a gets "s_3" back even when asked for "t".
                Assert.Equal("s_3", DownloadPathHelper.GetSaveDirName("t"));
                Directory.Delete(Path.Combine(AppState.SitesDir, "s_3"));
                // Once "s_3" is gone the recorded name is no longer used.
                Assert.Equal("t", DownloadPathHelper.GetSaveDirName("t"));

                // For Wjk the target name is "target_" plus the name, with no number.
                Assert.Equal("target_s", DownloadPathHelper.GetTargetDirName("s"));
                AppState.CurrentSiteType = SiteType.Wjj;
                Directory.CreateDirectory(Path.Combine(AppState.DataDir, "target_s_1"));
                // For Wjj an existing "target_s_1" pushes the name to "target_s_2".
                Assert.Equal("target_s_2", DownloadPathHelper.GetTargetDirName("s"));
                AppState.CurrentSiteType = SiteType.Y;
                // For SiteType.Y only the length of the result, 32, is checked.
                Assert.Equal(32, DownloadPathHelper.GetTargetDirName("s").Length);
            }
            finally
            {
                AppState.SitesDir = d4; AppState.DataDir = d5; AppState.CurrentSiteType = g9; Gv.SiteDataDir = dr;
                Directory.Delete(root, true);
            }
        }
    }
}
