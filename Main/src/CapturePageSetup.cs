/*
 * Binds a capture page to its site. It sets the site type, locks Next and the page list, and stops
 * if the URL will not parse. Otherwise it points Gv.SiteDataDir at the site's folder, loads the
 * captured-page list and the ignored parameters from the newest VcDa record, then wires the
 * buttons. Open browser runs a CaptureBrowser modally and reloads the list when it closes. Back
 * and Next swap the parent panel's page by site type. A left click on a page-list line deletes
 * stored VdDa records for that URL. The handlers read Gv.SiteDataDir when they run, not when they
 * are attached.
 */
using DwrUtility;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Tool.Common;
using Tool.Handler;
using Tool.Models;

namespace Main
{
    internal class CapturePageSetup
    {
        /// <summary>
        /// Returns false when pm.SiteUrl is not a URI. In that case NextButton stays disabled, PageList stays read-only
        /// and no handlers are attached. Otherwise it always returns true.
        /// </summary>
        internal static bool Bind(CapturePage pm)
        {
            // This runs before the URL check, so the site type is recorded even when Bind returns
            // false.
            AppState.CurrentSiteType = pm.SiteType;
            pm.NextButton.Enabled = false;
            pm.PageList.ReadOnly = true;
            pm.SiteLabel.Text = pm.SiteUrl;

            var uri = pm.SiteUrl.ToUri();
            if (uri == null)
            {
                return false;
            }


            // Must be assigned before the VcDa lookup and the handlers, which open their stores
            // with Gv.SiteDataDir.
            Gv.SiteDataDir = SiteHelper.SiteFolder(uri);
            CapturedPageList.Load(pm, default);
            // The newest record is the one with the highest _id. With an empty store
            // FirstOrDefault yields null, and that null is what IgnoredParams.Load receives.
            var model = new VcDa(Gv.SiteDataDir).GetList().OrderByDescending(p => p._id).FirstOrDefault();
            IgnoredParams.Load(model);

            pm.OpenBrowserButton.Image = Recs.f;
            pm.OpenBrowserButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            pm.OpenBrowserButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            pm.OpenBrowserButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            pm.OpenBrowserButton.Click += (s, e) =>
            {
                // The runtime check runs on every click, so installing the runtime later takes
                // effect without binding again.
                if (!WebView2Helper.IsInstalledRuntime())
                {
                    var b = false;
                    // The return below relies on b having been set by the time Confirm returns. If
                    // the callback has not run, b stays false and the capture browser opens anyway.
                    DialogHelper.Confirm(pm.View, So.AskInstallRuntime, () =>
                    {
                        b = true;
                        DialogHelper.ShowModal(pm.View, new RuntimeMissingDialog());
                    });
                    if (b)
                    {
                        return;
                    }
                }

                // The checkbox is read at click time, so its state when the browser opens is what
                // gets passed.
                var nf = pm.RecordOnOpenCheckBox.Checked;
                var form = new CaptureBrowser(new BrowserArgs
                {
                    SiteUrl = pm.SiteUrl,
                    StartUri = uri,
                    OnClosed = rm =>
                    {
                        // Reloading after the browser closes makes pages captured in that session
                        // appear in the list.
                        CapturedPageList.Load(pm, default);

                        ClosedProfile.Save(rm);
                    },
                    RecordOnOpen = nf
                });

                DialogHelper.ShowModal(pm.View, form, f =>
                {
                    // The form fills the working area of the screen that shows pm.View.
                    var screen = Screen.GetWorkingArea(pm.View);
                    form.Width = screen.Width;
                    form.Height = screen.Height;
                    f.StartPosition = FormStartPosition.CenterScreen;
                });
            };

            pm.BackButton.Image = Recs.c;
            pm.BackButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            pm.BackButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            pm.BackButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            pm.BackButton.Click += (s, e) =>
            {
                // If pm.View's parent is not a Panel, the click does nothing. For a site type
                // other than W or Y the panel is cleared and left empty.
                var panel = pm.View.Parent as Panel;
                if (panel != null)
                {
                    panel.Controls.Clear();
                    if (pm.SiteType == SiteType.W)
                    {
                        panel.Controls.Add(TypeWAddressPage.Page);
                    }
                    else if (pm.SiteType == SiteType.Y)
                    {
                        panel.Controls.Add(TypeYAddressPage.Page);
                    }
                }
            };

            pm.NextButton.Image = Recs.cd;
            pm.NextButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            pm.NextButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            pm.NextButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            pm.NextButton.Click += (s, e) =>
            {
                // Only the whole text is checked, so any non-blank line is enough to continue.
                if (pm.PageList.Text.IsWhiteSpace())
                {
                    // With no text in PageList, a message shows for 3000 ms and focus moves back to OpenBrowserButton
                    // when it closes.
                    DialogHelper.Message(pm.View, NoPagesMsg.Text, 3000, new ToastOptions { Close = () => { pm.OpenBrowserButton.Focus(); } });
                    return;
                }

                var panel = pm.View.Parent as Panel;
                if (panel != null)
                {
                    panel.Controls.Clear();
                    if (pm.SiteType == SiteType.W)
                    {
                        panel.Controls.Add(TypeWDownloadPage.Create(pm.SiteUrl));
                    }
                    else if (pm.SiteType == SiteType.Y)
                    {
                        panel.Controls.Add(TypeYDownloadPage.Create(pm.SiteUrl));
                    }
                }
            };

            var rtb = pm.PageList.Box;
            DialogHelper.SetTip(rtb, PageListTip.Text);
            rtb.Cursor = Cursors.Hand;
            rtb.MouseUp += (s, e) =>
            {
                // Only a left click continues, and only while pm.Hf() returns true.
                if(e.Button != MouseButtons.Left || !pm.Hf())
                {
                    return;
                }

                // The click point maps to a character index and then to a line. A click below the
                // last line resolves to the nearest character, which is on the last line.
                var index = rtb.GetCharIndexFromPosition(e.Location);
                var no = rtb.GetLineFromCharIndex(index);
                if(!rtb.Lines.HasRow())
                {
                    return;
                }

                // The whole line is used as the URL key, with no trimming.
                var txt = rtb.Lines[no];
                if (txt.IsWhiteSpace())
                {
                    return;
                }

                var dm = new VdDa(Gv.SiteDataDir);
                // Matching is exact string equality on FromUrl. If two records share the clicked
                // URL, both are deleted and the list reloads once.
                var ls = dm.GetList().Where(p => p.FromUrl == txt).ToList();
                // The list reloads only when at least one record was removed.
                if (ls.Count > 0)
                {
                    foreach (var item in ls)
                    {
                        dm.Delete(item._id);
                    }

                    CapturedPageList.Load(pm, default);
                }
            };

            pm.ClearCacheButton.Click += (s, e) =>
            {
                DialogHelper.Confirm(pm.View, ClearSiteConfirm.Text, () =>
                {
                    // The cleaner's callback value is passed to CapturedPageList.Load, where the
                    // other reloads pass default.
                    SiteCacheCleaner.Clear(pm, b => { CapturedPageList.Load(pm, b); });
                });
            };
            DialogHelper.SetTip(pm.ClearCacheButton, ClearCacheTip.Text);

            // The settings button may be absent, and then no handler is attached.
            if(pm.BrowseSettingsButton != null)
            {
                pm.BrowseSettingsButton.Click += async (s, e) =>
                {
                    var nf = pm.RecordOnOpenCheckBox.Checked;
                    // The profile is fetched or created for this site URL with the checkbox state
                    // read at click time.
                    var lm = ProfileStore.GetOrCreate(pm.SiteUrl, nf);

                    var ims = await SettingsDialogFactory.Create<Fpph>(CaptureConfigDialog.Spec(pm.SiteUrl, lm, nf, null, new System.Drawing.Point(0, 10)));
                    var owner = DialogHelper.OwnerForm(pm.View);
                    // If the created dialog has no Open delegate, nothing is shown.
                    ims.Open?.Invoke(owner);
                };
            }
            // True means the URL parsed and every handler above is attached.
            return true;
        }
    }
}
