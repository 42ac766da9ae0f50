/*
 * UI tests open MainForm's tool panels through its menu, fill in their fields and click. They then
 * check the output file under AppState.DataDir, the status text, or the message box shown. Two
 * further tests call FieldValueReader.Read and SelectAttrValues directly. Every form step runs
 * inside Ui.Run, and a click that starts a worker is followed by Ui.Pump until its button is
 * enabled again, so the output exists before it is read. Each instance gets its own panels-
 * folder, which Dispose deletes after closing every open form.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DwrUtility;
using Main;
using Tool.Common;
using Tool.Models;
using Xunit;

namespace Program.Tests
{
    public class PanelTests : IDisposable
    {
        private readonly string _d = Path.Combine(Path.GetTempPath(), "panels-" + Guid.NewGuid().ToString("N"));
        private MainForm _f;

        /// <summary>
        /// DataDir is set inside _d but not created here; the last test relies on it still being
        /// absent.
        /// </summary>
        public PanelTests() => Ui.Run(() =>
        {
            Directory.CreateDirectory(_d);
            AppState.DataDir = Path.Combine(_d, "data");
            _f = new MainForm();
            _f.Show();
        });

        public void Dispose() => Ui.Run(() =>
        {
            // ToList copies the open forms first, because closing a form removes it from
            // Application.OpenForms during the loop.
            foreach (var f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
            _f.Dispose();
            Directory.Delete(_d, true);
        });

        // Opens a panel through the main window's "工具" menu.
        private T Open<T>(int i) where T : Control
        {
            ((ToolStripMenuItem)_f.MenuBar.Items.Cast<ToolStripMenuItem>().Single(p => p.Text == "工具").DropDownItems[i]).PerformClick();
            // The opened panel is expected to be the only control in PagePanel right after the
            // click.
            return (T)_f.PagePanel.Controls[0];
        }

        // Clicks and waits until the button is enabled again (the worker has finished).
        private static void Run(Button b)
        {
            b.PerformClick();
            // Waits at most 30 seconds.
            Ui.Pump(30000, () => b.Enabled);
            // Processes messages still queued after the button is enabled again, before the caller
            // reads the panel.
            Application.DoEvents();
        }

        /// <summary>
        /// symlink from libc returns 0 on success; it is used here to make a file that cannot be
        /// read.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libc")]
        private static extern int symlink(string target, string link);

        private static bool Shown(string text) => Application.OpenForms.Cast<Form>().Any(f => f.Text == text);

        private string Src(params (string name, string text)[] files)
        {
            // Files may name subfolders, such as sub/b.js, which are created before writing.
            var src = Path.Combine(_d, "src");
            foreach (var (n, t) in files) File.WriteAllText(Path.Combine(src, n).CreateDirByFilePath(), t);
            return src;
        }

        // Lines of the first output file, sorted (the folder scan has no fixed order).
        private static string[] Out() => File.ReadAllLines(Directory.GetFiles(AppState.DataDir, "1.txt", SearchOption.AllDirectories).Single()).OrderBy(p => p, StringComparer.Ordinal).ToArray();

        [Fact]
        public void FieldPanelWritesTheFieldValuesOfTheTickedFileTypes() => Ui.Run(() =>
        {
            var p = Open<FieldValuePanel>(0);
            // The title 甲 appears in a.html and sub/b.js but is written once, and c.txt's 丙 is
            // absent because .txt is not ticked. Ordinal sorting then puts <乙> (U+4E59) before <甲>
            // (U+7532).
            p.Parts.TbxDir.Text = Src(("a.html", "<script>var o = {\"title\": \"甲\", \"n\": 1};</script>"),
                ("sub/b.js", "x = {title: '乙'}; y = {title: \"甲\"};"), ("c.txt", "title: '丙'"));
            p.Parts.CbxJs.Checked = true;
            p.Parts.TbxField.Text = "title";
            p.Parts.TbxPre.Text = "<";
            p.Parts.TbxEnd.Text = ">";
            Run(p.Parts.BtnSearch);
            Assert.Equal(new[] { "<乙>", "<甲>" }, Out());
            // The message gives the count 2 and the single run folder created under DataDir.
            Assert.Equal(string.Format(Tz.FieldValuesSaved, 2, Directory.GetDirectories(AppState.DataDir).Single()), p.Parts.TbxMsg.Text);
        });

        [Fact]
        public void AttributePanelWritesTheAttributeValuesOfTheSelectedTags() => Ui.Run(() =>
        {
            var p = Open<AttrValuePanel>(1);
            // Only a.x tags count, so /2 is left out; /1 is found in both files but written once,
            // and t comes from the title of /3.
            p.Parts.TbxDir.Text = Src(("a.html", "<a class='x' href='/1'>1</a><a href='/2'>2</a>"), ("b.html", "<a class='x' href='/3' title='t'>3</a><a class='x' href='/1'>1</a>"));
            p.Parts.TbxQuery.Text = "a.x";
            p.Parts.TbxAttr.Text = "href,title";
            Run(p.Parts.BtnSearch);
            Assert.Equal(new[] { "/1", "/3", "t" }, Out());
        });

        [Fact]
        public void OrderPanelRunsTheJobWithTheFixedCountAndShowsItsProgress() => Ui.Run(() =>
        {
            var p = Open<OrderPanel>(2);
            // The count box shows Ns.O and is read-only.
            Assert.Equal(Ns.O.ToString(), p.Parts.B.Text);
            Assert.True(p.Parts.B.ReadOnly);
            p.Parts.A.Text = "D001";
            Run(p.Parts.C);
            Assert.Equal("D001", p.Status.Title);
            Assert.Equal($"完成，共 {Ns.O} 份", p.Status.Text);
        });

        [Fact]
        public void SplitPanelRegroupsTheTextAndReportsTheIncompleteGroup() => Ui.Run(() =>
        {
            var p = Open<TextSplitPanel>(3);
            // Seven lines in groups of 2 with 1 skipped: 1,2 kept, 3 skipped, 4,5 kept, 6 skipped,
            // and 7 is left alone in an incomplete group.
            p.TbxIn.Text = "1\r\n2\r\n3\r\n4\r\n5\r\n6\r\n7";
            p.NudGroup.Value = 2;
            p.NudSkip.Value = 1;
            p.BtnRun.PerformClick();
            // Groups are separated by an empty line, and the lone 7 is dropped.
            Assert.Equal("1\r\n2\r\n\r\n4\r\n5\r\n", p.TbxOut.Text);
            Assert.DoesNotContain("3", p.TbxOut.Text);
            // The message carries 3, the place of the dropped group.
            Assert.Equal(string.Format(So.ShortGroupDropped, 3), p.TbxMsg.Text);
        });

        [Fact]
        public void PanelsRefuseAMissingInputWithTheirMessage() => Ui.Run(() =>
        {
            var src = Src(("a.html", "<a href='/1'>"));
            var j = Open<FieldValuePanel>(0);
            // Unticking HTML leaves no file type ticked.
            j.Parts.CbxHtml.Checked = false;
            j.Parts.BtnSearch.PerformClick();
            Assert.True(Shown(Nz.PickFileType));
            j.Parts.CbxHtml.Checked = true;
            j.Parts.TbxDir.Text = src;
            j.Parts.BtnSearch.PerformClick();
            // The folder is now set but the field name is still empty.
            Assert.True(Shown(Tz.EnterFieldName));
            // 读不了的文件（指向已删除文件的链接）：提示出错。
            Assert.Equal(0, symlink(Path.Combine(src, "gone.html"), Path.Combine(src, "x.html")));
            j.Parts.TbxField.Text = "href";
            Run(j.Parts.BtnSearch);
            // A single error box naming x.html appears; it is closed so the next panel's box can
            // be counted alone.
            Assert.Single(Application.OpenForms.Cast<Form>().Where(f => f.Text.Contains("x.html"))).Close();

            var q = Open<AttrValuePanel>(1);
            q.Parts.TbxDir.Text = Path.Combine(_d, "none");
            q.Parts.BtnSearch.PerformClick();
            // A folder that does not exist is refused before any search starts.
            Assert.True(Shown(Nz.FolderMissing));
            q.Parts.TbxDir.Text = src;
            q.Parts.TbxQuery.Text = "a";
            q.Parts.BtnSearch.PerformClick();
            Assert.True(Shown(So.EnterAttrName));
            q.Parts.TbxAttr.Text = "href";
            Run(q.Parts.BtnSearch);
            // The same unreadable link raises exactly one box again, because the earlier one was
            // closed.
            Assert.Single(Application.OpenForms.Cast<Form>().Where(f => f.Text.Contains("x.html")));

            var r = Open<OrderPanel>(2);
            r.Parts.A.Text = "D1,D2";
            r.Parts.C.PerformClick();
            // A comma in the order number is refused.
            Assert.True(Shown(OrderHasComma.Text));
            r.Parts.A.Text = "D1";
            r.Parts.B.Text = "x";
            r.Parts.C.PerformClick();
            Assert.True(Shown(CountNotInteger.Text));
            // A count that is not an integer is refused and the box is cleared, even though it is
            // read-only to the user.
            Assert.Equal("", r.Parts.B.Text);

            var a = Open<TextSplitPanel>(3);
            a.BtnRun.PerformClick();
            Assert.True(Shown("请先输入要划分的文本"));
            // Every refusal came before any output, so DataDir was never created.
            Assert.False(Directory.Exists(AppState.DataDir));
        });

        [Fact]
        public void FieldValuesFollowTheQuotingGreedAndDecodingRules()
        {
            // Reads the values of the field "title"; gr and du switch on greedy matching and
            // decoding.
            string[] A(string s, bool gr = false, bool du = false) => FieldValueReader.Read(s, "title", new FieldMatchOptions { Greedy = gr, Decode = du }).ToArray();
            // Keys match without regard to case and escapes stay raw. Quoted and unquoted keys,
            // HTML attributes and property assignments all count, while data-title, subtitle, the
            // empty value and the == comparison are skipped.
            Assert.Equal(new[] { "a\\\"b", "5", "c", "d", "f" }, A("{\"title\":\"a\\\"b\",\"Title\": 5} x = {title: 'c'}; <meta title=\"d\" data-title=\"g\"> subtitle: 'e' title=\"\" o.title = 'f'; if (title == 'h')"));
            // Greedy matching runs to the last closing quote, so it swallows the next key.
            Assert.Equal(new[] { "a\",\"t\":\"b" }, A("{\"title\":\"a\",\"t\":\"b\"}", gr: true));
            Assert.Equal(new[] { "\\u7532&#x4e59;" }, A("{\"title\":\"\\u7532&#x4e59;\"}"));
            Assert.Equal(new[] { "甲乙" }, A("{\"title\":\"\\u7532&#x4e59;\"}", du: true));
        }

        [Fact]
        public void SelectAttrValuesReadsTheNamedAttributesOfTheSelectedTags()
        {
            const string html = "<div class='g'><img src='1.png'><a href='/x?a=1&amp;b=2' title='t'>x</a></div><a href='/y'>y</a>";
            // &amp; is decoded to &, and attributes come back per tag in the order asked.
            Assert.Equal(new[] { "/x?a=1&b=2", "t", "/y" }, html.SelectAttrValues(new AttrQuery { Selector = "a", Attr = new() { "href", "title" } }));
            Assert.Empty(html.SelectAttrValues(new AttrQuery { Selector = "div.g", Attr = new() { "src" } }));
            // The img inside div.g is reached only when WithDescendants is set.
            Assert.Equal(new[] { "1.png" }, html.SelectAttrValues(new AttrQuery { Selector = "div.g", Attr = new() { "src" }, WithDescendants = true }));
        }
    }
}
