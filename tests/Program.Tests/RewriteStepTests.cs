/*
 * Tests the page-rewriting and site-file steps: each test builds a SiteSettings, passes it to
 * SiteGenerator.PrepareSteps, then sends a page through SiteGenerator.RewritePage or queries
 * PageFilter, ContentRules, ForcedTimestamp and SpecialFiles directly. PrepareSteps keeps its
 * result in static state, so RewritePage and those helpers always use the settings prepared last.
 * For that reason P prepares before every rewrite, and Dispose prepares default settings so one
 * test's steps do not stay active for the next.
 */
using System;
using System.IO;
using DwrUtility;
using Main;
using Tool.Common;
using Tool.Models;
using Xunit;

namespace Program.Tests
{
    // Each page-rewriting step of the download step, set up from the settings as the generation
    // job does (SiteGenerator.PrepareSteps), then one page through SiteGenerator.RewritePage. Gated steps need the licensed flag, which
    // only the licence path sets: each test sets it itself and clears it again.
    public class RewriteStepTests : IDisposable
    {
        /// <summary>
        /// The sample page has a title, body text starting with "foo", one external link and one
        /// relative image, so every step has something to change; tests compare against this exact
        /// string to show that nothing changed.
        /// </summary>
        private const string Page = "<html><head><title>old</title></head><body>foo <a href=\"http://ext.test/\">x</a><img src=\"a.png\"></body></html>";

        public RewriteStepTests()
        {
            // xUnit builds a new instance for each test, so the flag is set again before every
            // test.
            Gv.A19 = true;
        }

        public void Dispose()
        {
            Gv.A19 = false;
            // Default settings replace whatever steps the finished test left in static state.
            SiteGenerator.PrepareSteps(new SiteSettings(true));
        }

        private static string P(SiteSettings m, string html = Page, string rel = "/p/a.html")
        {
            SiteGenerator.PrepareSteps(m);
            return SiteGenerator.RewritePage(html, "http://s.test" + rel, rel, m);
        }

        [Fact]
        public void PageStepsChangeThePageOnlyWhenLicensed()
        {
            var m = new SiteSettings(true)
            {
                E20 = true, E21 = "T1", E22 = "k1,k2", E23 = "D1", E29 = 1,
                E30 = true, E44 = 1, E31 = "[A]", E32 = "[B]", E33 = "[C]", E34 = "[D]", E35 = "[E]", E36 = "[F]", E37 = "[G]",
                E40 = true, E41 = 1, E42 = "http://s.test/",
                R10 = true, R11 = true,
                C13 = "[{\"A\":\"fo+\",\"B\":1,\"C\":\"bar\"}]",
                U1 = true,
            };
            string s = P(m);
            Assert.Contains("<title>T1</title>", s);
            Assert.Contains("<meta name=\"keywords\" content=\"k1,k2\"", s);
            Assert.Contains("<meta name=\"description\" content=\"D1\"", s);
            Assert.Matches(@"<html>\[A\]<head>\[B\].*\[C\]</head>\[D\]<body>\[E\]bar .*\[F\]<a href=""http://s.test/p/a.html\?v=\d+"" rel=""nofollow"">http://s.test/p/a.html</a></body>\[G\]</html>", s);
            // The external link and the image also get a numeric ?v= query, but only links gain
            // rel="nofollow".
            Assert.Matches(@"<a href=""http://ext.test/\?v=\d+"" rel=""nofollow"">x</a><img src=""a.png\?v=\d+"">", s);

            Gv.A19 = false;
            // P prepares the same settings again, but with Gv.A19 cleared the page comes back
            // unchanged byte for byte.
            Assert.Equal(Page, P(m));
        }

        [Fact]
        public void TitleGroupsRotateAndTheFirstKeywordReplacesTerms()
        {
            // Titles, keywords and descriptions are read line by line as groups. The first keyword
            // line uses a full-width comma, so only "k1" replaces "foo" (E45).
            var m = new SiteSettings(true) { E20 = true, E43 = 2, E21 = "T1\nT2", E22 = "k1，x\nk2", E23 = "D1\nD2", E29 = 1, E45 = "foo" };
            SiteGenerator.PrepareSteps(m);
            // All three calls share one PrepareSteps, so the rotation carries across them: with
            // two title lines, calls 0, 1 and 2 get groups 1, 2 and 1.
            string[] s = new[] { SiteGenerator.RewritePage(Page, "u", "a", m), SiteGenerator.RewritePage(Page, "u", "a", m), SiteGenerator.RewritePage(Page, "u", "a", m) };
            Assert.Contains("<title>T1</title>", s[0]);
            Assert.Contains("<body>k1 <a", s[0]);
            Assert.Contains("<title>T2</title>", s[1]);
            Assert.Contains("content=\"D2\"", s[1]);
            Assert.Contains("<title>T1</title>", s[2]);

            // Mode 2 needs as many keyword and description lines as titles.
            m.E23 = "D1";
            // Descriptions now have one line against two titles, so after P prepares again the
            // title step leaves "old".
            Assert.Contains("<title>old</title>", P(m));
        }

        [Fact]
        public void InternalLinkSkipsTheHomePageInModeA()
        {
            var m = new SiteSettings(true) { E40 = true, E41 = (int)InternalLinkMode.A, E42 = "http://s.test/" };
            Assert.Contains("<a href=\"http://s.test/p/a.html\">", P(m));
            // For "/index.html" no link is added, and the whole page is returned unchanged.
            Assert.Equal(Page, P(m, Page, "/index.html"));
            // A per-URL rule gives its own base address.
            m.Tds = new() { new UrlRule { K = "/p/", U = "http://r.test/" } };
            // The rule key "/p/" matches the page path, so the host changes to r.test while the
            // path stays /p/a.html.
            Assert.Contains("<a href=\"http://r.test/p/a.html\">", P(m));
        }

        [Fact]
        public void RandomSubfoldersGoBeforeEachKey()
        {
            // A fresh folder under the temp path keeps this test's key and prefix files apart from
            // other runs.
            string d = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(d);
            try
            {
                // k.txt gives the key "/x/" and p.txt gives the subfolder "aa/".
                File.WriteAllText(Path.Combine(d, "k.txt"), "/x/");
                File.WriteAllText(Path.Combine(d, "p.txt"), "aa/");
                var m = new SiteSettings(true) { D1 = Path.Combine(d, "k.txt"), D2 = Path.Combine(d, "p.txt"), D3 = 2 };
                string s = P(m, "<html><body><a href=\"/x/1.html\">1</a><a href=\"/y/2.html\">2</a></body></html>");
                // With D3 = 2 the count is random, so the pattern allows one or two "aa/" before
                // /x/1.html; /y/2.html contains no key and stays as it is.
                Assert.Matches(@"<a href=""(aa/){1,2}/x/1.html"">1</a><a href=""/y/2.html"">2</a>", s);
            }
            finally
            {
                // Deleted in finally so the folder is removed even when an assertion fails.
                Directory.Delete(d, true);
            }
        }

        [Fact]
        public void FilterTimestampAndContentRulesForFiles()
        {
            // J9 has a usable "/keep/" line and a "[" line. The assertions show the "[" line does
            // not stop "/keep/" from filtering. Of the two C13 rules (B = 4 and B = 2), only one
            // lands in TextRules and none in PageRules.
            var m = new SiteSettings(true) { J9 = "/keep/\n[", U1 = true, C13 = "[{\"A\":\"a\",\"B\":4,\"C\":\"b\"},{\"A\":\"c\",\"B\":2,\"C\":\"d\"}]" };
            SiteGenerator.PrepareSteps(m);
            Assert.True(PageFilter.IsAccepted("http://s.test/keep/1.html"));
            Assert.False(PageFilter.IsAccepted("http://s.test/drop/1.html"));
            Assert.Single(ContentRules.TextRules!);
            Assert.Null(ContentRules.PageRules);

            string f = Path.GetTempFileName(), g = f + ".2";
            File.WriteAllText(f, "body{}");
            // ApplyToFile writes g from f and reports success; the MD5 check shows g's content
            // differs from the source.
            Assert.True(ForcedTimestamp.ApplyToFile(f, g));
            Assert.NotEqual(f.ToFileMd5(), g.ToFileMd5());
            File.Delete(f);
            File.Delete(g);

            SiteGenerator.PrepareSteps(new SiteSettings(true) { J9 = "[" });
            // A J9 made only of "[" filters nothing, so the page rejected above is now accepted.
            Assert.True(PageFilter.IsAccepted("http://s.test/drop/1.html"));
        }

        [Fact]
        public void SiteFileDecisions()
        {
            // robots.txt: 0 empty, 1 fixed text, 2 keep, 3 empty through RobotsEmpty, 4 a Sitemap line, 5 the address.
            string[] robots = new string[6];
            for (int i = 0; i < 6; i++)
            {
                SiteGenerator.PrepareSteps(new SiteSettings(true) { A9 = i });
                // Robots returns true and the new text in nu. Otherwise RobotsEmpty is tried, and
                // its result is marked "B1:" so case 3 can be told apart from case 0. "keep" means
                // both declined.
                robots[i] = SpecialFiles.Robots("http://s.test/robots.txt", "/sitemap.xml", out string? nu, null) ? nu! : SpecialFiles.RobotsEmpty(out nu) ? "B1:" + nu : "keep";
            }
            // Case 4 expands "/sitemap.xml" to the full address after "Sitemap: ", and case 5
            // gives the bare address.
            Assert.Equal(new[] { "", AllowAllRobots.Text, "keep", "B1:", "Sitemap: http://s.test/sitemap.xml", "http://s.test/sitemap.xml" }, robots);

            // Links to the other site files, in a page.
            const string links = "<html><body><a href=\"/index.html\">h</a><a href=\"sitemap.xml\">s</a><link href=\"/favicon.ico\"><img src=\"logo.svg\"><a href=\"index.htm\">i</a></body></html>";
            // With default settings every link to a site file is emptied; only the favicon link
            // gets "data:," instead of an empty string.
            Assert.Equal("<html><body><a href=\"\">h</a><a href=\"\">s</a><link href=\"data:,\"><img src=\"\"><a href=\"\">i</a></body></html>", P(new SiteSettings(true), links));
            string kept = "<html><body><a href=\"/\">h</a><a href=\"http://s.test/p/sitemap.xml\">s</a><link href=\"http://s.test/favicon.ico\"><img src=\"http://s.test/p/logo.svg\"><a href=\"http://s.test/p/index.htm\">i</a></body></html>";
            Assert.Equal(kept, P(new SiteSettings(true) { A14 = 1, A15 = 1, A16 = 1, A17 = 1, A18 = 1 }, links));
            // A17 = 2 alone leaves the "/index.html" link untouched.
            Assert.Contains("<a href=\"/index.html\">", P(new SiteSettings(true) { A17 = 2 }, links));
        }
    }
}
