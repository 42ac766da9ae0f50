/*
 * Fills a LiteDB file at DuDa.DbPath with page rows in D6 and D20, a style-sheet row in D33 and
 * D15, and temp files under AppState.DataDir/t, then runs the naming passes and reads back the
 * names they set. PageNaming.Run comes first; the other four passes are chained with && so each
 * runs only if the one before it returned true. The static state (AppState folders,
 * Gv.SiteDataDir, site type and CurrentSite.Settings.B3) is set before the database is opened.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LiteDB;
using Tool.Common;
using Tool.Handler;
using Tool.Models;
using Xunit;

namespace Program.Tests
{
    public class NamingPassTests
    {
        // Pages: (url, content). The trial limit may drop the second half of the D6 rows, so the
        // checks read the first page from D6 and the others from D20, which gets every page's final
        // name (copied after the first page is renamed to the index).
        private static readonly (string u, string c)[] Pages =
        {
            ("http://localhost/home.php", "home"),
            ("http://localhost/about.html", "about"),
            ("http://localhost/about-us.html", "about"),
            ("http://localhost/a.php", "a1"),
            ("http://localhost/a.html", "a2"),
            ("http://localhost/list.php?p=1", "list1"),
            ("http://localhost/list.php?p=2", "list2"),
        };

        [Fact]
        public void PassNamesIndexCollapsesCopiesAndKeepsNamesApart()
        {
            string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            AppState.DataDir = Path.Combine(root, "data");
            Gv.SiteDataDir = Path.Combine(root, "site");
            AppState.CurrentSiteType = SiteType.Gpmt;
            CurrentSite.Settings.B3 = true;
            Directory.CreateDirectory(Path.Combine(AppState.DataDir, "t"));
            Directory.CreateDirectory(Gv.SiteDataDir);
            try
            {
                // The using block closes this connection before the passes open the same file.
                using (var db = new LiteDatabase(DuDa.DbPath))
                {
                    for (int i = 0; i < Pages.Length; i++)
                    {
                        // Temp file i.bin holds page i's text. Pages 1 and 2 share the text
                        // "about", while a.php and a.html differ.
                        File.WriteAllText(Path.Combine(AppState.DataDir, "t", i + ".bin"), Pages[i].c);
                        // Qy is true only for the two list.php rows.
                        bool qy = Pages[i].u.Contains("?");
                        db.GetCollection<D6>().Insert(new D6 { ObjectUrl = Pages[i].u, Qy = qy });
                        db.GetCollection<D20>().Insert(new D20 { ObjectUrl = Pages[i].u, Qy = qy, TempFilePath = "t", TempFileName = i + ".bin", FileExtensionName = ".html" });
                    }
                    // A style sheet whose temp file is known only from the cache table.
                    File.WriteAllText(Path.Combine(AppState.DataDir, "t", "s.bin"), "b{}");
                    db.GetCollection<D33>().Insert(new D33 { TypeEnum = FileKind.Sljk, Url = "http://localhost/css/site.css?v=1", TempPathName = "t", TempFileName = "s.bin" });
                    // The D15 row names old.bin, which is never written, so the style sheet's
                    // content can only come from the s.bin named in D33.
                    db.GetCollection<D15>().Insert(new D15 { ObjectUrl = "http://localhost/css/site.css?v=1", TempFilePath = "t", TempFileName = "old.bin" });
                }
                var pm = new NamingContext { Progress = new ProgressSink() };
                var cts = new CancelSource();
                Assert.True(PageNaming.Run(pm, cts));
                Assert.True(FileNaming.Run(pm, cts) && StyleNaming.Run(pm, cts) && ImageNaming.Run(pm, cts) && OtherFileNaming.Run(pm, cts));

                var da = new DuDa();
                D6 first = da.GetList<D6>()[0];
                // The first page, home.php, becomes the site index: path "/" and name "index".
                Assert.Equal(("/", "index"), (first.FilePath, first.FileName));
                D15 css = da.GetList<D15>()[0];
                // The ?v=1 query is dropped, so the style sheet keeps its plain path
                // /css/site.css.
                Assert.Equal("/css/site.css", css.FilePath + css.FileName + css.FileExtensionName);
                Dictionary<string, string> name = da.GetList<D20>().ToDictionary(p => p.ObjectUrl, p => p.FilePath + p.FileName + p.FileExtensionName);
                Assert.Equal("/index.html", name[Pages[0].u]);
                // about.html and about-us.html have the same content and collapse into one name.
                Assert.Equal(name[Pages[1].u], name[Pages[2].u]);
                // a.php and a.html share the stem "a" but differ in content, so they must get
                // separate names.
                Assert.NotEqual(name[Pages[3].u], name[Pages[4].u]);
                // The two list pages differ only in their query and still get separate names.
                Assert.NotEqual(name[Pages[5].u], name[Pages[6].u]);
                // Seven pages, of which only pages 1 and 2 share a name, give 6 distinct names
                // even when case is ignored.
                Assert.Equal(Pages.Length - 1, name.Values.Distinct(StringComparer.OrdinalIgnoreCase).Count());
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }
    }
}
