using DwrUtility;
using Tool.Handler;
using Tool.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Main;

[ToolboxItem(false)]
internal class Zdg<T> : Ofm where T : class, new()
{
    private IContainer components;
    private LinkLabel _a;
    private Button _b;
    private Label _c;
    private TreeView _d;
    private Panel _e;
    private Label _f;
    internal Panel _g;

    private Ngd Sn { get; set; }
    private Dictionary<string, Func<object>> Ucs { get; set; }
    private List<IU<T>> Us { get; set; }
    public Ngd[] Ns { get; set; }
    public T M { get; set; }

    public Zdg(Xliw<T> pm)
    {
        InitializeComponent();
        Text = pm.H ?? Akywc.Ex;
        if (pm.F != null) Size = pm.F.Value;

        pm.Ui?.Invoke(new Sdg<T>
        {
            T = this,
            P = _g,
            R = () =>
            {
                M = pm.A();
                Sti.Rd(false, Us, M);
            },
            Rf = p =>
            {
                M = p;
                Sti.Rd(false, Us, M);
            },
        });
        M = pm.A();
        Sti.Itd(out var nds, out var dic, pm);
        Ns = nds;
        Ucs = dic;
        var k = Krjzm.Ka;
        _d.Nodes.AddRange(Ns);
        _d.ItemHeight= 22;
        _d.NodeMouseClick += (sender, e) =>
        {
            // A root node stores its own index with child 0, so restoring it opens its first
            // child; for example, the third child of the second root stores Key 1, Value 2.
            var k1 = e.Node.Parent?.Index ?? e.Node.Index;
            var k2 = e.Node.Parent == null ? 0 : e.Node.Index;
            var ct = new Ctce { Key = k1, Value = k2 }.ToJsonString().EncryptDes(k);
            // The file is written with a UTF-8 byte order mark, which ReadAllText with UTF8
            // accepts on reading.
            File.WriteAllText(pm.E.CreateDirByFilePath(), ct, new UTF8Encoding(true));
            Suc(pm, e.Node.Name, e.Node.FullPath);
        };
        var fg = false;
        if (File.Exists(pm.E))
        {
            var ct = File.ReadAllText(pm.E, System.Text.Encoding.UTF8).DecryptDes(k);
            if (ct.HasValue())
            {
                var ji = ct.ToJsonModel<Ctce>();
                // Indices from the file are range-checked against the current tree, so a stale or
                // unreadable file falls back to the first page instead of throwing.
                if (ji != null && ji.Key >= 0 && ji.Value >= 0 && ji.Key < _d.Nodes.Count && ji.Value < _d.Nodes[ji.Key].Nodes.Count)
                {
                    var d = _d.Nodes[ji.Key].Nodes[ji.Value];
                    _d.SelectedNode = d;
                    Suc(pm, d.Name, d.FullPath);
                    fg = true;
                }
            }
        }
        if (!fg && _d.Nodes.Count > 0)
        {
            // Assumes the first root has at least one child; otherwise this throws.
            var d = _d.Nodes[0].Nodes[0];
            _d.SelectedNode = d;
            Suc(pm, d.Name, d.FullPath);
        }

        Sti.Rd(true, Us, M);

        #region 事件
        _b.Click += (s, e1) =>
        {
            if (!Us.HasRow())
            {
                Oen.Message(this, Vkwv.X, 3000, null);
                return;
            }
            // Pages write into a fresh model, and M is replaced only after pm.B accepts it.
            var ns = pm.A();
            foreach (var U in Us)
            {
                var cm = U.A2(U, ns);
                if (!cm.Ok)
                {
                    // Shows the failing page before its message.
                    if (Sn?.Name != U.Name) Suc(pm, U.Name);
                    if (!cm.Msg.IsWhiteSpace()) Oen.Message(this, cm.Msg, 2500, null);
                    Sti.Sv(cm);
                    return;
                }
            }
            if (pm.B(ns))
            {
                M = ns;
                Oen.Success(this, Dif.X, 500, null);
                Sti.Rd(false, Us, M);
            }
            else Oen.Alert(this, Efs.Y, null);
        };
        _a.Click += (s, e1) =>
        {
            var t = pm.D();
            if (pm.B(t))
            {
                M = t;
                Oen.Success(this, Vldac.C5, 500, null);
                Sti.Rd(false, Us, M);
            }
            else Oen.Alert(this, Xmox.W, null);
        };
        #endregion
    }
    internal void Suc(Xliw<T> pm, string nn, string fp = null)
    {
        var nd = fp == null ? Sti.Gnn(Ns, nn) : Sti.Gn(Ns, fp);
        Sti.Sc(_d.Nodes);
        Sn = Sti.Ssc(nd);
        // Pages are created once and kept in the panel by name; later visits only change
        // visibility.
        var cs = _e.Controls.Find(nn, true);
        foreach (Control c in _e.Controls) c.Visible = false;

        if (cs.Length > 0)
        {
            cs[0].Visible = true;
            return;
        }

        if (Ucs.TryGetValue(nn, out var mk))
        {
            object tt = mk();
            if (tt is UserControl uc)
            {
                uc.Visible = true;
                uc.AutoScaleMode = AutoScaleMode.None;
                uc.BackColor = Color.White;
                uc.Name = nn;
                uc.Dock = uc is Drbe
                ? DockStyle.Top
                : uc is Ogg
                ? DockStyle.Fill
                : DockStyle.None;
                _e.Controls.Add(uc);
            }
            if (tt is IU<T> of)
            {
                of.A1(of, pm.A(), true);
                // Only pages opened at least once are in Us, so saving checks just those.
                Us ??= [];
                Us.Add(of);
            }
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null) components.Dispose();
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        _a = new LinkLabel();
        _b = new Button();
        _c = new Label();
        _d = new TreeView();
        _e = new Panel();
        _f = new Label();
        _g = new Panel();
        _g.SuspendLayout();
        SuspendLayout();

        _a.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        _a.AutoSize = true;
        _a.Location = new Point(10, 609);
        _a.Size = new Size(140, 17);
        _a.TabIndex = 10;
        _a.TabStop = true;
        _a.Text = Ayzs.Z;

        _b.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        _b.Image = Irce.C();
        _b.Location = new Point(762, 602);
        _b.Size = new Size(141, 30);
        _b.TabIndex = 9;
        _b.Text = Fbr.O;
        _b.TextAlign = ContentAlignment.MiddleRight;
        _b.TextImageRelation = TextImageRelation.ImageBeforeText;
        _b.UseVisualStyleBackColor = true;

        _c.AutoSize = true;
        _c.Location = new Point(13, 10);
        _c.Size = new Size(80, 17);
        _c.TabIndex = 8;
        _c.Text = Kxp.Mg;

        _d.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
        _d.Location = new Point(13, 30);
        _d.ShowPlusMinus = false;
        _d.ShowRootLines = false;
        _d.Size = new Size(161, 566);
        _d.TabIndex = 6;

        _e.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        _e.Location = new Point(180, 10);
        _e.Size = new Size(723, 586);
        _e.TabIndex = 7;
        _e.AutoScroll = true;

        _f.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        _f.BorderStyle = BorderStyle.Fixed3D;
        _f.Location = new Point(180, 596);
        _f.Size = new Size(723, 1);
        _f.TabIndex = 0;

        _g.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        _g.BackColor = Color.White;
        _g.Controls.Add(_b);
        _g.Controls.Add(_e);
        _g.Controls.Add(_d);
        _g.Controls.Add(_c);
        _g.Controls.Add(_f);
        _g.Controls.Add(_a);
        _g.Location = new Point(2, 30);
        _g.Padding = new Padding(10);
        _g.Size = new Size(916, 648);
        _g.TabIndex = 11;

        ClientSize = new Size(920, 680);
        Controls.Add(_g);
        MaximizeBox = false;
        MinimizeBox = false;
        Opacity = 0.99;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        DragSize = true;
        _g.ResumeLayout(false);
        _g.PerformLayout();
        ResumeLayout(false);
    }
}
