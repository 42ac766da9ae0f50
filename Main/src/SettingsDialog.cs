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
internal class SettingsDialog<T> : BorderlessForm where T : class, new()
{
    private IContainer components;
    private LinkLabel _restoreLink;
    private Button _saveButton;
    private Label _treeLabel;
    private TreeView _tree;
    private Panel _pagePanel;
    private Label _separator;
    internal Panel _body;

    private SettingsTreeNode CurrentNode { get; set; }
    private Dictionary<string, Func<object>> PageFactories { get; set; }
    private List<ISettingsPage<T>> OpenPages { get; set; }
    public SettingsTreeNode[] RootNodes { get; set; }
    public T Model { get; set; }

    public SettingsDialog(SettingsDialogSpec<T> pm)
    {
        InitializeComponent();
        Text = pm.Title ?? SettingsTitle.Text;
        if (pm.DialogSize != null) Size = pm.DialogSize.Value;

        pm.Customize?.Invoke(new SettingsDialogParts<T>
        {
            Dialog = this,
            Body = _body,
            Reload = () =>
            {
                Model = pm.Load();
                SettingsTree.ShowModel(false, OpenPages, Model);
            },
            SetModel = p =>
            {
                Model = p;
                SettingsTree.ShowModel(false, OpenPages, Model);
            },
        });
        Model = pm.Load();
        SettingsTree.Build(out var nds, out var dic, pm);
        RootNodes = nds;
        PageFactories = dic;
        var k = LastPageCipher.Key;
        _tree.Nodes.AddRange(RootNodes);
        _tree.ItemHeight= 22;
        _tree.NodeMouseClick += (sender, e) =>
        {
            // A root node stores its own index with child 0, so restoring it opens its first
            // child; for example, the third child of the second root stores Key 1, Value 2.
            var k1 = e.Node.Parent?.Index ?? e.Node.Index;
            var k2 = e.Node.Parent == null ? 0 : e.Node.Index;
            var ct = new LastPageIndex { Key = k1, Value = k2 }.ToJsonString().EncryptDes(k);
            // The file is written with a UTF-8 byte order mark, which ReadAllText with UTF8
            // accepts on reading.
            File.WriteAllText(pm.LastPageFile.CreateDirByFilePath(), ct, new UTF8Encoding(true));
            ShowPage(pm, e.Node.Name, e.Node.FullPath);
        };
        var fg = false;
        if (File.Exists(pm.LastPageFile))
        {
            var ct = File.ReadAllText(pm.LastPageFile, System.Text.Encoding.UTF8).DecryptDes(k);
            if (ct.HasValue())
            {
                var ji = ct.ToJsonModel<LastPageIndex>();
                // Indices from the file are range-checked against the current tree, so a stale or
                // unreadable file falls back to the first page instead of throwing.
                if (ji != null && ji.Key >= 0 && ji.Value >= 0 && ji.Key < _tree.Nodes.Count && ji.Value < _tree.Nodes[ji.Key].Nodes.Count)
                {
                    var d = _tree.Nodes[ji.Key].Nodes[ji.Value];
                    _tree.SelectedNode = d;
                    ShowPage(pm, d.Name, d.FullPath);
                    fg = true;
                }
            }
        }
        if (!fg && _tree.Nodes.Count > 0)
        {
            // Assumes the first root has at least one child; otherwise this throws.
            var d = _tree.Nodes[0].Nodes[0];
            _tree.SelectedNode = d;
            ShowPage(pm, d.Name, d.FullPath);
        }

        SettingsTree.ShowModel(true, OpenPages, Model);

        #region 事件
        _saveButton.Click += (s, e1) =>
        {
            if (!OpenPages.HasRow())
            {
                DialogHelper.Message(this, NoPageOpen.Text, 3000, null);
                return;
            }
            // Pages write into a fresh model, and Model is replaced only after pm.Save accepts it.
            var ns = pm.Load();
            foreach (var U in OpenPages)
            {
                var cm = U.CollectModel(U, ns);
                if (!cm.Ok)
                {
                    // Shows the failing page before its message.
                    if (CurrentNode?.Name != U.Name) ShowPage(pm, U.Name);
                    if (!cm.Msg.IsWhiteSpace()) DialogHelper.Message(this, cm.Msg, 2500, null);
                    SettingsTree.FocusError(cm);
                    return;
                }
            }
            if (pm.Save(ns))
            {
                Model = ns;
                DialogHelper.Success(this, SettingsSaved.Text, 500, null);
                SettingsTree.ShowModel(false, OpenPages, Model);
            }
            else DialogHelper.Alert(this, SaveFailed.Text, null);
        };
        _restoreLink.Click += (s, e1) =>
        {
            var t = pm.Defaults();
            if (pm.Save(t))
            {
                Model = t;
                DialogHelper.Success(this, DefaultsRestored.Text, 500, null);
                SettingsTree.ShowModel(false, OpenPages, Model);
            }
            else DialogHelper.Alert(this, RestoreFailed.Text, null);
        };
        #endregion
    }
    internal void ShowPage(SettingsDialogSpec<T> pm, string nn, string fp = null)
    {
        var nd = fp == null ? SettingsTree.FindByName(RootNodes, nn) : SettingsTree.FindByPath(RootNodes, fp);
        SettingsTree.ClearHighlight(_tree.Nodes);
        CurrentNode = SettingsTree.Highlight(nd);
        // Pages are created once and kept in the panel by name; later visits only change
        // visibility.
        var cs = _pagePanel.Controls.Find(nn, true);
        foreach (Control c in _pagePanel.Controls) c.Visible = false;

        if (cs.Length > 0)
        {
            cs[0].Visible = true;
            return;
        }

        if (PageFactories.TryGetValue(nn, out var mk))
        {
            object tt = mk();
            if (tt is UserControl uc)
            {
                uc.Visible = true;
                uc.AutoScaleMode = AutoScaleMode.None;
                uc.BackColor = Color.White;
                uc.Name = nn;
                uc.Dock = uc is IDockTopPage
                ? DockStyle.Top
                : uc is IFillPage
                ? DockStyle.Fill
                : DockStyle.None;
                _pagePanel.Controls.Add(uc);
            }
            if (tt is ISettingsPage<T> of)
            {
                of.ShowModel(of, pm.Load(), true);
                // Only pages opened at least once are in OpenPages, so saving checks just those.
                OpenPages ??= [];
                OpenPages.Add(of);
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
        _restoreLink = new LinkLabel();
        _saveButton = new Button();
        _treeLabel = new Label();
        _tree = new TreeView();
        _pagePanel = new Panel();
        _separator = new Label();
        _body = new Panel();
        _body.SuspendLayout();
        SuspendLayout();

        _restoreLink.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        _restoreLink.AutoSize = true;
        _restoreLink.Location = new Point(10, 609);
        _restoreLink.Size = new Size(140, 17);
        _restoreLink.TabIndex = 10;
        _restoreLink.TabStop = true;
        _restoreLink.Text = RestoreDefaultsLink.Text;

        _saveButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        _saveButton.Image = Icons.SaveImage();
        _saveButton.Location = new Point(762, 602);
        _saveButton.Size = new Size(141, 30);
        _saveButton.TabIndex = 9;
        _saveButton.Text = SaveSettingsButton.Text;
        _saveButton.TextAlign = ContentAlignment.MiddleRight;
        _saveButton.TextImageRelation = TextImageRelation.ImageBeforeText;
        _saveButton.UseVisualStyleBackColor = true;

        _treeLabel.AutoSize = true;
        _treeLabel.Location = new Point(13, 10);
        _treeLabel.Size = new Size(80, 17);
        _treeLabel.TabIndex = 8;
        _treeLabel.Text = SettingsTreeLabel.Text;

        _tree.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
        _tree.Location = new Point(13, 30);
        _tree.ShowPlusMinus = false;
        _tree.ShowRootLines = false;
        _tree.Size = new Size(161, 566);
        _tree.TabIndex = 6;

        _pagePanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        _pagePanel.Location = new Point(180, 10);
        _pagePanel.Size = new Size(723, 586);
        _pagePanel.TabIndex = 7;
        _pagePanel.AutoScroll = true;

        _separator.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        _separator.BorderStyle = BorderStyle.Fixed3D;
        _separator.Location = new Point(180, 596);
        _separator.Size = new Size(723, 1);
        _separator.TabIndex = 0;

        _body.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        _body.BackColor = Color.White;
        _body.Controls.Add(_saveButton);
        _body.Controls.Add(_pagePanel);
        _body.Controls.Add(_tree);
        _body.Controls.Add(_treeLabel);
        _body.Controls.Add(_separator);
        _body.Controls.Add(_restoreLink);
        _body.Location = new Point(2, 30);
        _body.Padding = new Padding(10);
        _body.Size = new Size(916, 648);
        _body.TabIndex = 11;

        ClientSize = new Size(920, 680);
        Controls.Add(_body);
        MaximizeBox = false;
        MinimizeBox = false;
        Opacity = 0.99;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        DragSize = true;
        _body.ResumeLayout(false);
        _body.PerformLayout();
        ResumeLayout(false);
    }
}
