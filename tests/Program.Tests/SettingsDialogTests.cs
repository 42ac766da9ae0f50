/*
 * Runs SettingsDialog<Mo> on the UI thread through Ui.Run, using a tree of stub pages: group g1
 * holds p1 and p2, and group g2 holds p3. One test checks that Save is refused while a page's
 * CollectModel fails, and that the dialog then shows that page. The others check that the last
 * selected page is written to LastPageFile and restored, and that an unreadable file falls back to
 * the first page. The helpers find the tree, panel and button inside the dialog's _body controls
 * and fake clicks through reflection.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DwrUtility;
using Main;
using Xunit;

namespace Program.Tests
{
    public class SettingsDialogTests
    {
        internal class Mo { public int X { get; set; } }

        /// <summary>
        /// A stub page whose CollectModel fails with a message while Bad is set; the test can flip
        /// Bad after the dialog has been built.
        /// </summary>
        internal class Pg : UserControl, ISettingsPage<Mo>
        {
            internal bool Bad;
            public void ShowModel(ISettingsPage<Mo> u, Mo m, bool first) { }
            public PageCheckResult CollectModel(ISettingsPage<Mo> u, Mo m) => new PageCheckResult { Ok = !Bad, Msg = Bad ? "第二页有误" : null };
        }

        /// <summary>
        /// Each test instance gets its own file in a new temp folder, so tests never read each
        /// other's saved page.
        /// </summary>
        private readonly string _e = Path.Combine(Path.GetTempPath(), "zdg-" + Guid.NewGuid().ToString("N"), "last.pg");

        /// <summary>
        /// bad replaces page p2, and save replaces the default that always succeeds.
        /// </summary>
        private SettingsDialogSpec<Mo> Pm(Pg bad = null, Func<Mo, bool> save = null) => new()
        {
            Load = () => new Mo(), Save = save ?? (m => true), Defaults = () => new Mo(), LastPageFile = _e,
            Pages =
            [
                new SettingsNode("g1", null, new SettingsNode("p1", () => new Pg()), new SettingsNode("p2", () => bad ?? new Pg())),
                new SettingsNode("g2", null, new SettingsNode("p3", () => new Pg())),
            ],
        };

        private static TreeView Tree(SettingsDialog<Mo> f) => f._body.Controls.OfType<TreeView>().Single();

        private static void Click(SettingsDialog<Mo> f, string path)
        {
            var tv = Tree(f);
            // Only second-level nodes are searched, matched by FullPath such as "g1\p2", so a
            // click always targets a page and never a group.
            var n = tv.Nodes.Cast<TreeNode>().SelectMany(p => p.Nodes.Cast<TreeNode>()).Single(p => p.FullPath == path);
            // TreeView has no public way to raise a node click, so its protected handler is
            // invoked directly.
            typeof(TreeView).GetMethod("OnNodeMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(tv, [new TreeNodeMouseClickEventArgs(n, MouseButtons.Left, 1, 0, 0)]);
        }

        /// <summary>
        /// The page control is found by name anywhere in the panel; Single throws if the name
        /// matches no control or more than one.
        /// </summary>
        private static bool Shown(SettingsDialog<Mo> f, string page) => f._body.Controls.OfType<Panel>().Single().Controls.Find(page, true).Single().Visible;

        [Fact]
        public void SaveRefusesAFailingPageAndShowsIt() => Ui.Run(() =>
        {
            var bad = new Pg { Bad = true };
            var saved = 0;
            using var f = new SettingsDialog<Mo>(Pm(bad, m => ++saved > 0));
            f.Show();
            Click(f, "g1\\p2");
            // p3 is the page on view when Save is pressed, so the test can see the dialog switch
            // back to the failing p2.
            Click(f, "g2\\p3");
            var save = f._body.Controls.OfType<Button>().Single();
            save.PerformClick();
            Assert.Equal(0, saved);
            Assert.True(Shown(f, "p2"));
            Assert.False(Shown(f, "p3"));

            bad.Bad = false;
            save.PerformClick();
            Assert.Equal(1, saved);
            f.Close();
        });

        [Fact]
        public void LastPageFileRoundTrips() => Ui.Run(() =>
        {
            using (var f = new SettingsDialog<Mo>(Pm())) Click(f, "g2\\p3");
            // The file holds DES-encrypted JSON for a LastPageIndex; (1, 0) is group index 1, page
            // index 0, which is g2\p3.
            var c = File.ReadAllText(_e).DecryptDes(LastPageCipher.Key).ToJsonModel<LastPageIndex>();
            Assert.Equal((1, 0), (c.Key, c.Value));

            using var g = new SettingsDialog<Mo>(Pm());
            Assert.Equal("g2\\p3", Tree(g).SelectedNode.FullPath);
        });

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void ABadLastPageFileFallsBackToTheFirstPage(bool cipher) => Ui.Run(() =>
        {
            // Group 1 has only page index 0, so Value 3 names no page; the other case writes text
            // that is not ciphertext at all.
            var t = cipher ? new LastPageIndex { Key = 1, Value = 3 }.ToJsonString().EncryptDes(LastPageCipher.Key) : "不是密文";
            File.WriteAllText(_e.CreateDirByFilePath(), t);
            using var f = new SettingsDialog<Mo>(Pm());
            Assert.Equal("g1\\p1", Tree(f).SelectedNode.FullPath);
        });
    }
}
