/*
 * Drives the CaptureBrowser window end to end against a local Web server that serves fixed pages,
 * checking device emulation, cookie parsing, page snapshots, menu actions, per-host anti-block
 * settings, key shortcuts, video cleanup and clearing. Each test runs on the UI thread through
 * Ui.Run and calls Open, which builds the window, reads its private model and view by reflection,
 * and waits for the home page to be recorded. The tests then work the window through buttons, menu
 * items, simulated keys and reflection. Confirm answers modal dialogs and has to be armed before
 * the click that opens one, because that click blocks until the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Main;
using Tool.Common;
using Tool.Models;
using Xunit;

namespace Program.Tests
{
    /// <summary>采集浏览器窗口的工具：在 127.0.0.1 上的页面里打开窗口，经菜单、按钮和按键操作。</summary>
    public class BrowserToolsTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own folder, so records and saved files never carry over from
        /// one test to another.
        /// </summary>
        private readonly string _d = Path.Combine(Path.GetTempPath(), "bt-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The constructor reads this only after every field initializer has run, including the one
        /// that creates _s.
        /// </summary>
        private Uri _u => _s.U;
        private CaptureBrowser _f;
        /// <summary>
        /// These are copied from the window's private fields in Open and afterwards point at the
        /// most recently opened window.
        /// </summary>
        private BrowserModel pm;
        private BrowserView pv;

        /// <summary>
        /// The page, its stylesheet and the v.mp4 image source make the three records that Open
        /// waits for. The anchors and the form give the targets for the isolation test.
        /// </summary>
        private const string Home = "<!DOCTYPE html><html><head><title>首页</title><link rel=\"stylesheet\" href=\"s.css\"></head><body>" +
                    "<a href=\"a\">A</a><a href=\"/a#x\">A</a><a href=\"sub/b?q=1\">B</a><a href=\"mailto:x@y\">m</a>" +
                    "<form method=\"post\" action=\"p\"></form><img src=\"v.mp4\"></body></html>";

        /// <summary>
        /// Each route maps a path to a content type and a body. /a is the navigation target, and /f
        /// embeds an image from another address for the anti-block test.
        /// </summary>
        private readonly Web _s = new(new()
        {
            ["/"] = ("text/html; charset=utf-8", Home),
            ["/a"] = ("text/html; charset=utf-8", "<html><head><title>A</title></head><body>a</body></html>"),
            ["/s.css"] = ("text/css", "body{color:red}"),
            ["/v.mp4"] = ("video/mp4", "video"),
            ["/f"] = ("text/html; charset=utf-8", "<html><head><title>F</title></head><body><img src=\"http://127.0.0.1:1/x.png\"></body></html>"),
        });

        /// <summary>
        /// xUnit creates a new instance for every test, so each test sets this global state again
        /// with its own data folder.
        /// </summary>
        public BrowserToolsTests()
        {
            AppState.DataDir = _d;
            AppState.CurrentSiteType = SiteType.W;
            Gv.SiteDataDir = SiteHelper.SiteFolder(_u);
        }

        public void Dispose()
        {
            // The window was created on the UI thread, so it is closed there too. Close does
            // nothing if no window was opened or the window is already disposed.
            Ui.Run(Close);
            _s.Dispose();
            // An IOException is ignored so that a file still held open cannot fail an otherwise
            // finished test.
            try { Directory.Delete(_d, true); } catch (IOException) { }
        }

        /// <summary>打开窗口并等首页加载完。</summary>
        private void Open()
        {
            // RecordOnOpen makes loading the home page produce records, which the wait below
            // counts.
            _f = new CaptureBrowser(new BrowserArgs { SiteUrl = _u.AbsoluteUri, StartUri = _u, RecordOnOpen = true });
            const BindingFlags bf = BindingFlags.NonPublic | BindingFlags.Instance;
            pm = (BrowserModel)typeof(CaptureBrowser).GetField("pm", bf).GetValue(_f);
            pv = (BrowserView)typeof(CaptureBrowser).GetField("pv", bf).GetValue(_f);
            _f.Show();
            // This waits up to 10000 ms for the title 首页 and a count of 3, which are the page,
            // s.css and v.mp4.
            Ui.Pump(10000, () => pv.Page.Text == "首页" && pm.CountLabel.Text == string.Format(RecordCountLabel.Format, 3));
        }

        private void Close()
        {
            if (_f == null || _f.IsDisposed) return;
            _f.Close();
            // Messages are pumped briefly so the close finishes before the next Open or before the
            // server shuts down.
            Ui.Pump(800);
        }

        /// <summary>
        /// The protected OnKeyDown is called on the form directly, as if the key had been pressed
        /// while the window had focus.
        /// </summary>
        private void Key(Keys k) => typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(_f, new object[] { new KeyEventArgs(k) });

        /// <summary>
        /// The control tree is flattened depth first, each parent before its children, so buttons
        /// and boxes nested inside panels can be found.
        /// </summary>
        private static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(p => new[] { p }.Concat(All(p)));

        /// <summary>稍后在打开的对话框里点“确定”（或 ok 所指的按钮，没有按钮时关闭），先交给 act 看一看。</summary>
        private static void Confirm(Action<Form> act = null, string ok = "确定")
        {
            // The timer polls every 300 ms, because the dialog appears only after the triggering
            // click has entered its modal loop, and the timer keeps ticking inside that loop.
            var t = new System.Windows.Forms.Timer { Interval = 300 };
            t.Tick += (s, e) =>
            {
                var f = Application.OpenForms.Cast<Form>().FirstOrDefault(p => p.Modal);
                if (f == null) return;
                // The timer is disposed on the first tick that finds a modal form, so each call
                // handles exactly one dialog.
                t.Dispose();
                act?.Invoke(f);
                // A button labelled OK is accepted as a fallback. If nothing matches, no button is
                // clicked.
                var b = All(f).OfType<Button>().FirstOrDefault(p => p.Text == ok || p.Text == "OK");
                b?.PerformClick();
                // A dialog that its button did not close, or that has no matching button, is
                // closed directly.
                if (f.Visible) f.Close();
            };
            t.Start();
        }

        [Fact]
        public void Device_follows_the_user_agent_sets_width_and_is_restored() => Ui.Run(() =>
        {
            Open();
            // 规则（DeviceEmulation.Restore）：平板的 UA 总是平板；不再是平板 UA 的平板回到电脑；手机不变。
            pm.Profile.A2 = So.TabletUa;
            pm.Profile.C1 = 0;
            DeviceEmulation.Restore(pm, pv);
            Assert.Equal(1, pm.Profile.C1);
            pm.Profile.A2 = So.DesktopUa;
            DeviceEmulation.Restore(pm, pv);
            Assert.Equal(0, pm.Profile.C1);
            Assert.Equal(DockStyle.Fill, pv.WebView.Dock);
            Ui.Pump(300);

            // Phone mode sets the Ss.Po user agent and undocks the view at a width of 412.
            pm.PhoneButton.PerformClick();
            Ui.Pump();
            Assert.Equal(Ss.Po, pv.WebView.CoreWebView2.Settings.UserAgent);
            Assert.Equal((DockStyle.None, 412, 2), (pv.WebView.Dock, pv.WebView.Width, pm.Profile.C1));
            Close();

            // Reopening the window shows that the phone choice was kept with the profile and
            // applied again.
            Open();
            Assert.Equal(Ss.Po, pv.WebView.CoreWebView2.Settings.UserAgent);
            Assert.Equal((412, 2), (pv.WebView.Width, pm.Profile.C1));
            pm.DesktopButton.PerformClick();
            Ui.Pump();
            Assert.Equal((So.DesktopUa, DockStyle.Fill, 0), (pv.WebView.CoreWebView2.Settings.UserAgent, pv.WebView.Dock, pm.Profile.C1));
        });

        [Fact]
        public void Cookie_text_is_parsed_into_the_view_and_joined_back() => Ui.Run(() =>
        {
            Open();
            // 只取正好一个“=”的项，去掉空白；读回时按设置的先后以“; ”连接。
            CookieUaHelper.SetCookies(pv.WebView, "b = 2;bad; a=1 ;c=x=y");
            // The update finishes synchronously here, so the returned task is already complete.
            Assert.True(CookieUaSync.UpdateFromViewAsync(pm, pv).IsCompleted);
            Assert.Equal("b=2; a=1", pm.Profile.A1);
            // A blank string yields no items, so the profile cookie becomes empty.
            CookieUaHelper.SetCookies(pv.WebView, " ");
            Assert.True(CookieUaSync.UpdateFromViewAsync(pm, pv).IsCompleted);
            Assert.Equal("", pm.Profile.A1);
        });

        [Fact]
        public void Snapshot_is_kept_once_per_url_and_rewritten_by_ctrl_s() => Ui.Run(() =>
        {
            Open();
            // 每次加载完就保存页面脚本；同一地址沿用原记录和文件。
            var vv = new VvDa(Gv.SiteDataDir).GetList();
            // Opening the home page alone gives exactly one snapshot record, whose A is the page
            // address.
            var one = Assert.Single(vv);
            Assert.Equal(_u.AbsoluteUri, one.A);
            var fl = string.Format(SnapshotPath.Format, Gv.SiteDataDir, one.B);
            // The snapshot file is deleted so that rewriting it with Ctrl+S can be observed.
            File.Delete(fl);
            Key(Keys.Control | Keys.S);
            Ui.Pump();
            Assert.Equal(one.B, Assert.Single(new VvDa(Gv.SiteDataDir).GetList()).B);
            // The rewritten file holds the page source with its leading doctype replaced by
            // SnapshotDoctype.Value.
            Assert.Equal(SnapshotDoctype.Value + Home.Substring("<!DOCTYPE html>".Length), File.ReadAllText(fl));
            Assert.Equal("首页", pv.Page.Text);

            pm.AddressBox.Text = _u + "a";
            pm.GoButton.PerformClick();
            Ui.Pump();
            // Loading /a adds a second snapshot record, and tree.txt then names the local host and
            // port.
            Assert.Equal(2, new VvDa(Gv.SiteDataDir).GetList().Count);
            Assert.Contains("127.0.0.1:" + _u.Port, File.ReadAllText(Path.Combine(Gv.SiteDataDir, "tree.txt")));
        });

        [Fact]
        public void Menu_overwrites_the_record_toggles_the_click_border_and_resolves_hosts() => Ui.Run(() =>
        {
            Open();
            // The path comes from the home page's FileMd5Len. Writing "old" to it makes the
            // overwrite visible.
            var fl = string.Format(SavedFilePath.Format, SiteHelper.FilesFolder(), new VdDa(Gv.SiteDataDir).GetList().Single(p => p.Url == _u.AbsoluteUri).FileMd5Len);
            File.WriteAllText(fl, "old");
            pm.OverwriteItem.PerformClick();
            Ui.Pump(300);
            // The overwrite replaces the saved file with the content of the page snapshot.
            Assert.Equal(File.ReadAllText(string.Format(SnapshotPath.Format, Gv.SiteDataDir, new VvDa(Gv.SiteDataDir).GetList().Single().B)), File.ReadAllText(fl));

            // Toggling twice returns the caption to its starting text, and the first toggle shows
            // ClickBorderCaption.Text.
            var ot = pm.ClickBorderItem.Text;
            pm.ClickBorderItem.PerformClick();
            Ui.Pump(300);
            Assert.Equal(ClickBorderCaption.Text, pm.ClickBorderItem.Text);
            pm.ClickBorderItem.PerformClick();
            Ui.Pump(300);
            Assert.Equal(ot, pm.ClickBorderItem.Text);

            string txt = null;
            // The text of the TextViewForm is captured before the dialog closes, and Confirm is
            // armed first because the click blocks.
            Confirm(f => txt = Assert.IsType<TextViewForm>(f).Body.Text);
            _f.BaseDomainItem.PerformClick();
            Ui.Pump(300, () => txt != null);
            Assert.Equal("127.0.0.1 → 127.0.0.1", txt.Trim());
        });

        [Fact]
        public void Profile_window_applies_the_saved_user_agent() => Ui.Run(() =>
        {
            Open();
            // The first text box receives the tablet user agent, and then the 保存设置 button is
            // clicked.
            Confirm(f => All(f).OfType<TextBox>().First().Text = So.TabletUa, "保存设置");
            pm.ProfileItem.PerformClick();
            // The saved user agent reaches the view, the model's profile and the stored VcDa
            // record.
            Assert.Equal(So.TabletUa, pv.WebView.CoreWebView2.Settings.UserAgent);
            Assert.Equal(So.TabletUa, pm.Profile.A2);
            Assert.Equal(So.TabletUa, new VcDa(Gv.SiteDataDir).GetList().Single().A2);
        });

        [Fact]
        public void Anti_block_state_is_kept_per_host() => Ui.Run(() =>
        {
            var other = new Uri("http://other.test/");
            // A fresh data folder has no stored setting for any host.
            Assert.False(AntiBlockSetting.TryLoad(_u, out _));
            Assert.True(AntiBlockSetting.Save(_u, true));
            Assert.True(AntiBlockSetting.TryLoad(_u, out bool b) && b);
            // Settings are kept per host: saving one for _u leaves other.test unset until it is
            // saved separately.
            Assert.False(AntiBlockSetting.TryLoad(other, out _));
            Assert.True(AntiBlockSetting.Save(other, false));
            Assert.True(AntiBlockSetting.TryLoad(other, out b) && !b);

            Open();
            // The value true saved for this host is shown by the check box when the window opens.
            Assert.True(pm.AntiBlockBox.Checked);
            // 防拦截时，加载失败的请求不让离开页面的导航一直等着。
            pv.WebView.CoreWebView2.Navigate(_u + "f");
            Ui.Pump(10000, () => pv.Page.Text == "F");
            // Extra pumping gives the failing image request time to run before the page is left.
            Ui.Pump(500);
            pv.WebView.CoreWebView2.Navigate(_u + "a");
            Ui.Pump(10000, () => pv.Page.Text == "A");
            Assert.Equal("A", pv.Page.Text);
            // OnClick is invoked directly to flip the box as a user click would, and the new false
            // state is saved for the host.
            typeof(CheckBox).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pm.AntiBlockBox, new object[] { EventArgs.Empty });
            Assert.True(AntiBlockSetting.TryLoad(_u, out b) && !b);
        });

        [Fact]
        public void Keys_fill_and_clear_the_isolation_list_and_move_through_history() => Ui.Run(() =>
        {
            Open();
            // F1 gathers the page's links. The links a and /a#x merge into one entry, mailto is
            // left out and the form action p is added, which gives three.
            Key(Keys.F1);
            Ui.Pump(300);
            Assert.Equal(new[] { _u + "a", _u + "p", _u + "sub/b?q=1" }, pm.IsolatedLinks.OrderBy(p => p));
            Assert.Equal(pm.ClearIsolationText + "(3)", pm.ClearIsolationItem.Text);
            // F2 opens a ClearIsolationForm. After it is confirmed, the list is empty and the
            // count suffix is gone.
            Confirm(f => Assert.IsType<ClearIsolationForm>(f));
            Key(Keys.F2);
            Assert.Empty(pm.IsolatedLinks);
            Assert.Equal(pm.ClearIsolationText, pm.ClearIsolationItem.Text);

            pm.AddressBox.Text = _u + "a";
            pm.GoButton.PerformClick();
            Ui.Pump();
            // F3 goes back to the start page, F4 goes forward to /a, and F6 brings the view back
            // to _u.
            Key(Keys.F3);
            Ui.Pump();
            Assert.Equal(_u, pv.WebView.Source);
            Key(Keys.F4);
            Ui.Pump();
            Assert.Equal(_u + "a", pv.WebView.Source.ToString());
            Key(Keys.F6);
            Ui.Pump();
            Assert.Equal(_u, pv.WebView.Source);

            // 子控件上的按键窗体先处理（KeyPreview），只执行一次。
            int n = 0;
            // The back button's clicks are counted to show that a key arriving on a child control
            // is acted on only once.
            pm.BackButton.Click += (s, e) => n++;
            // The key message is sent through the tab control's ProcessKeyMessage, so it takes the
            // child-control path rather than the form's OnKeyDown.
            typeof(Control).GetMethod("ProcessKeyMessage", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(pm.Tabs, new object[] { Message.Create(pm.Tabs.Handle, 0x100, (IntPtr)Keys.F3, IntPtr.Zero) });
            Ui.Pump();
            Assert.Equal(1, n);
        });

        [Fact]
        public void Video_links_are_cleaned_and_then_no_longer_recorded() => Ui.Run(() =>
        {
            Open();
            // Records are read again on every call, so each check sees the current state.
            bool Has() => new VdDa(Gv.SiteDataDir).GetList().Any(p => p.Url.EndsWith(".mp4"));
            Assert.True(Has());
            // Confirm answers the cleanup dialog. The mp4 record is then removed, which leaves 2
            // records.
            Confirm();
            pm.VideoCleanItem.PerformClick();
            Assert.False(Has());
            Assert.Equal(string.Format(RecordCountLabel.Format, 2), pm.CountLabel.Text);

            // The block dialog's check box is ticked before confirming. After the F5 reload, the
            // video is not recorded again.
            Confirm(f => f.Controls.OfType<CheckBox>().Single().Checked = true);
            pm.VideoBlockItem.PerformClick();
            Key(Keys.F5);
            Ui.Pump();
            Assert.False(Has());
        });

        [Fact]
        public void Clearing_removes_the_site_files_and_records() => Ui.Run(() =>
        {
            Open();
            // Open has already saved files, so clearing has something to remove.
            Assert.NotEmpty(Directory.GetFiles(SiteHelper.FilesFolder()));
            Confirm();
            pm.ClearButton.PerformClick();
            // The test waits until the status reads ClearFinishedStatus.Text, after which the
            // folder, the records and the count are all gone.
            Ui.Pump(10000, () => pm.RecordStateLabel.Text == ClearFinishedStatus.Text);
            Assert.False(Directory.Exists(SiteHelper.FilesFolder()));
            Assert.Empty(new VdDa(Gv.SiteDataDir).GetList());
            Assert.Equal(string.Format(RecordCountLabel.Format, 0), pm.CountLabel.Text);
        });
    }
}
