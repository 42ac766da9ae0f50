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
    internal class Jrj
    {
        /// <summary>
        /// Returns false when pm.U is not a URI. In that case D stays disabled, B stays read-only
        /// and no handlers are attached. Otherwise it always returns true.
        /// </summary>
        internal static bool A(Uwcm pm)
        {
            E.G9 = pm.H;
            pm.D.Enabled = false;
            pm.B.ReadOnly = true;
            pm.E.Text = pm.U;

            var uri = pm.U.ToUri();
            if (uri == null)
            {
                return false;
            }


            // Must be assigned before the VcDa lookup and the handlers, which open their stores
            // with Gv.Dr.
            Gv.Dr = Llpm.C(uri);
            Zucf.A(pm, default);
            var model = new VcDa(Gv.Dr).GetList().OrderByDescending(p => p._id).FirstOrDefault();
            Xxhd.A(model);

            pm.A.Image = Recs.f;
            pm.A.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            pm.A.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            pm.A.TextImageRelation = TextImageRelation.ImageBeforeText;
            pm.A.Click += (s, e) =>
            {
                if (!DwrUtility.WebView2Helper.IsInstalledRuntime())
                {
                    var b = false;
                    // The return below relies on b having been set by the time Confirm returns. If
                    // the callback has not run, b stays false and the import form opens anyway.
                    Oen.Confirm(pm.T, So.Ul, () =>
                    {
                        b = true;
                        Oen.Of(pm.T, new Pls());
                    });
                    if (b)
                    {
                        return;
                    }
                }

                // The checkbox is read at click time, so its current state applies.
                var nf = pm.G.Checked;
                var form = new Uoi(new Atpvo
                {
                    U = pm.U,
                    B = uri,
                    A = rm =>
                    {
                        Zucf.A(pm, default);

                        Qbyv.A(rm);
                    },
                    C = nf
                });

                Oen.Of(pm.T, form, f =>
                {
                    // The form fills the working area of the screen that shows pm.T.
                    var screen = Screen.GetWorkingArea(pm.T);
                    form.Width = screen.Width;
                    form.Height = screen.Height;
                    f.StartPosition = FormStartPosition.CenterScreen;
                });
            };

            pm.C.Image = Recs.c;
            pm.C.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            pm.C.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            pm.C.TextImageRelation = TextImageRelation.ImageBeforeText;
            pm.C.Click += (s, e) =>
            {
                // If the parent is not a Panel, the click does nothing.
                var panel = pm.T.Parent as Panel;
                if (panel != null)
                {
                    panel.Controls.Clear();
                    if (pm.H == De.W)
                    {
                        panel.Controls.Add(Otrm.Op);
                    }
                    else if (pm.H == De.Y)
                    {
                        panel.Controls.Add(Edyi.U1);
                    }
                }
            };

            pm.D.Image = Recs.cd;
            pm.D.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            pm.D.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            pm.D.TextImageRelation = TextImageRelation.ImageBeforeText;
            pm.D.Click += (s, e) =>
            {
                if (pm.B.Text.IsWhiteSpace())
                {
                    // With no text in B, a message shows for 3000 ms and focus moves back to A
                    // when it closes.
                    Oen.Message(pm.T, Mast.Y, 3000, new Topx { Close = () => { pm.A.Focus(); } });
                    return;
                }

                var panel = pm.T.Parent as Panel;
                if (panel != null)
                {
                    panel.Controls.Clear();
                    if (pm.H == De.W)
                    {
                        panel.Controls.Add(Sbhn.J8(pm.U));
                    }
                    else if (pm.H == De.Y)
                    {
                        panel.Controls.Add(Yim.X(pm.U));
                    }
                }
            };

            var rtb = pm.B.b;
            Oen.Tip(rtb, Jks.Fq);
            rtb.Cursor = Cursors.Hand;
            rtb.MouseUp += (s, e) =>
            {
                // Only left clicks act, and only while pm.Hf() is true.
                if(e.Button != MouseButtons.Left || !pm.Hf())
                {
                    return;
                }

                var index = rtb.GetCharIndexFromPosition(e.Location);
                var no = rtb.GetLineFromCharIndex(index);
                // Guards the Lines index when the box is empty.
                if(!rtb.Lines.HasRow())
                {
                    return;
                }

                var txt = rtb.Lines[no];
                if (txt.IsWhiteSpace())
                {
                    return;
                }

                var dm = new VdDa(Gv.Dr);
                // The match is exact on the clicked line. Every record with that FromUrl is
                // deleted, and the view refreshes only if something was removed.
                var ls = dm.GetList().Where(p => p.FromUrl == txt).ToList();
                if (ls.Count > 0)
                {
                    foreach (var item in ls)
                    {
                        dm.Delete(item._id);
                    }

                    Zucf.A(pm, default);
                }
            };

            pm.F.Click += (s, e) =>
            {
                Oen.Confirm(pm.T, Jqk.W0, () =>
                {
                    Umhv.A(pm, b => { Zucf.A(pm, b); });
                });
            };
            Oen.Tip(pm.F, Wqux.X);

            if(pm.I != null)
            {
                pm.I.Click += async (s, e) =>
                {
                    var nf = pm.G.Checked;
                    var lm = Jrrf.Go(pm.U, nf);

                    var ims = await Ybwd.A<Fpph>(Mnsw.A(pm.U, lm, nf, null, new System.Drawing.Point(0, 10)));
                    var owner = Oen.Gp(pm.T);
                    ims.A?.Invoke(owner);
                };
            }
            return true;
        }
    }
}
