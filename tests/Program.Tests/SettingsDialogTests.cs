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

        internal class Pg : UserControl, IU<Mo>
        {
            internal bool Bad;
            public void A1(IU<Mo> u, Mo m, bool first) { }
            public Ucm A2(IU<Mo> u, Mo m) => new Ucm { Ok = !Bad, Msg = Bad ? "第二页有误" : null };
        }

        private readonly string _e = Path.Combine(Path.GetTempPath(), "zdg-" + Guid.NewGuid().ToString("N"), "last.pg");

        private Xliw<Mo> Pm(Pg bad = null, Func<Mo, bool> save = null) => new()
        {
            A = () => new Mo(), B = save ?? (m => true), D = () => new Mo(), E = _e,
            P =
            [
                new Xlp("g1", null, new Xlp("p1", () => new Pg()), new Xlp("p2", () => bad ?? new Pg())),
                new Xlp("g2", null, new Xlp("p3", () => new Pg())),
            ],
        };

        private static TreeView Tree(Zdg<Mo> f) => f._g.Controls.OfType<TreeView>().Single();

        private static void Click(Zdg<Mo> f, string path)
        {
            var tv = Tree(f);
            var n = tv.Nodes.Cast<TreeNode>().SelectMany(p => p.Nodes.Cast<TreeNode>()).Single(p => p.FullPath == path);
            typeof(TreeView).GetMethod("OnNodeMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(tv, [new TreeNodeMouseClickEventArgs(n, MouseButtons.Left, 1, 0, 0)]);
        }

        private static bool Shown(Zdg<Mo> f, string page) => f._g.Controls.OfType<Panel>().Single().Controls.Find(page, true).Single().Visible;

        [Fact]
        public void SaveRefusesAFailingPageAndShowsIt() => Ui.Run(() =>
        {
            var bad = new Pg { Bad = true };
            var saved = 0;
            using var f = new Zdg<Mo>(Pm(bad, m => ++saved > 0));
            f.Show();
            Click(f, "g1\\p2");
            Click(f, "g2\\p3");
            var save = f._g.Controls.OfType<Button>().Single();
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
            using (var f = new Zdg<Mo>(Pm())) Click(f, "g2\\p3");
            var c = File.ReadAllText(_e).DecryptDes(Krjzm.Ka).ToJsonModel<Ctce>();
            Assert.Equal((1, 0), (c.Key, c.Value));

            using var g = new Zdg<Mo>(Pm());
            Assert.Equal("g2\\p3", Tree(g).SelectedNode.FullPath);
        });

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void ABadLastPageFileFallsBackToTheFirstPage(bool cipher) => Ui.Run(() =>
        {
            var t = cipher ? new Ctce { Key = 1, Value = 3 }.ToJsonString().EncryptDes(Krjzm.Ka) : "不是密文";
            File.WriteAllText(_e.CreateDirByFilePath(), t);
            using var f = new Zdg<Mo>(Pm());
            Assert.Equal("g1\\p1", Tree(f).SelectedNode.FullPath);
        });
    }
}
