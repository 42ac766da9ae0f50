/*
 * Describes a settings dialog and the pieces it works with: a spec holding the title, size, load,
 * save and default delegates, the last-page file and a tree of SettingsNode. SettingsTree.Build
 * turns that tree into SettingsTreeNode items plus a name-to-factory map that creates pages on
 * demand. Pages implement ISettingsPage: ShowModel fills them from a model, and CollectModel
 * returns a PageCheckResult whose ErrorControl FocusError can focus. Find, Highlight and
 * ClearHighlight search and mark nodes in the tree.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Main
{
    /// <summary>设置对话框 SettingsDialog 的描述：标题、大小、读取、保存、默认值、记住上次页面的文件和页面树。</summary>
    internal class SettingsDialogSpec<T> where T : class, new()
    {
        internal string Title { get; set; }
        internal Size? DialogSize { get; set; }
        /// <summary>
        /// Receives the dialog, its body panel and the Reload and SetModel actions.
        /// </summary>
        internal Action<SettingsDialogParts<T>> Customize { get; set; }
        /// <summary>读取设置，每次返回新对象。</summary>
        internal Func<T> Load { get; set; }
        /// <summary>保存设置，成功返回 true。</summary>
        internal Func<T, bool> Save { get; set; }
        /// <summary>默认设置。</summary>
        internal Func<T> Defaults { get; set; }
        /// <summary>记住上次页面的文件。</summary>
        internal string LastPageFile { get; set; }
        /// <summary>页面树：根节点是分组，子节点是页面。</summary>
        internal SettingsNode[] Pages { get; set; }
        /// <summary>相对居中位置的偏移。</summary>
        internal Point? Offset { get; set; }
    }

    /// <summary>页面树的一个节点：名称、创建页面的方法（分组为空）、子节点。</summary>
    internal class SettingsNode
    {
        internal string Name { get; }
        internal Func<object> CreatePage { get; }
        internal SettingsNode[] Children { get; }

        /// <summary>
        /// Groups pass null for u. With no children given, params yields an empty array.
        /// </summary>
        internal SettingsNode(string n, Func<object> u, params SettingsNode[] c)
        {
            Name = n;
            CreatePage = u;
            Children = c;
        }
    }

    /// <summary>交给 SettingsDialogSpec.Customize 的对话框部件。</summary>
    internal class SettingsDialogParts<TM> where TM : class, new()
    {
        internal SettingsDialog<TM> Dialog { get; set; }
        internal Panel Body { get; set; }
        internal Action Reload { get; set; }
        internal Action<TM> SetModel { get; set; }
    }

    /// <summary>设置页：ShowModel 把模型显示到页面，CollectModel 检查页面并写回模型。</summary>
    internal interface ISettingsPage<T>
    {
        string Name { get; }
        /// <summary>
        /// u is the page being asked. SettingsTree.ShowModel passes each page as both receiver and
        /// argument.
        /// </summary>
        void ShowModel(ISettingsPage<T> u, T m, bool first);
        PageCheckResult CollectModel(ISettingsPage<T> u, T m);
    }

    /// <summary>CollectModel 的结果：是否通过、提示、出错的控件。</summary>
    internal class PageCheckResult
    {
        internal bool Ok { get; set; }
        internal string Msg { get; set; }
        internal Control ErrorControl { get; set; }
    }

    /// <summary>设置树的节点。</summary>
    internal class SettingsTreeNode : TreeNode
    {
    }

    /// <summary>停靠在顶部的页面。</summary>
    internal interface IDockTopPage
    {
    }

    /// <summary>填满面板的页面。</summary>
    internal interface IFillPage
    {
    }

    /// <summary>上次页面：根节点序号和子节点序号。</summary>
    internal class LastPageIndex
    {
        public int Key { get; set; }
        public int Value { get; set; }
    }

    /// <summary>设置树与页面的操作。</summary>
    internal static class SettingsTree
    {
        /// <summary>
        /// Walks the spec recursively, treating null Pages or Children as empty. Only nodes with
        /// CreatePage enter the map, keyed by Name, so with duplicate names the later factory
        /// replaces the earlier one while both tree nodes remain. Every node is expanded as it is
        /// built.
        /// </summary>
        internal static void Build<T>(out SettingsTreeNode[] nds, out Dictionary<string, Func<object>> pages, SettingsDialogSpec<T> pm) where T : class, new()
        {
            var d = new Dictionary<string, Func<object>>();
            SettingsTreeNode Nd(SettingsNode p)
            {
                if (p.CreatePage != null) d[p.Name] = p.CreatePage;
                var n = new SettingsTreeNode { Name = p.Name, Text = p.Name };
                n.Nodes.AddRange((p.Children ?? []).Select(Nd).ToArray());
                n.Expand();
                return n;
            }
            nds = (pm.Pages ?? []).Select(Nd).ToArray();
            pages = d;
        }

        /// <summary>依次让页面显示模型。</summary>
        internal static void ShowModel<T>(bool first, List<ISettingsPage<T>> us, T m)
        {
            if (us == null) return;
            foreach (var u in us) u.ShowModel(u, m, first);
        }

        internal static SettingsTreeNode FindByName(IEnumerable<TreeNode> ns, string name) => Find(ns, p => p.Name == name);

        /// <summary>
        /// FullPath joins the names of the node's ancestors and the node using the tree view's path
        /// separator.
        /// </summary>
        internal static SettingsTreeNode FindByPath(IEnumerable<TreeNode> ns, string fullPath) => Find(ns, p => p.FullPath == fullPath);

        /// <summary>
        /// Searches depth-first, checking each node before its children, and returns the first
        /// match. A match that is not a SettingsTreeNode ends the search with null.
        /// </summary>
        private static SettingsTreeNode Find(IEnumerable<TreeNode> ns, Func<TreeNode, bool> f)
        {
            foreach (var n in ns)
            {
                if (f(n)) return n as SettingsTreeNode;
                var c = Find(n.Nodes.Cast<TreeNode>(), f);
                if (c != null) return c;
            }
            return null;
        }

        /// <summary>清除所有节点的高亮。</summary>
        internal static void ClearHighlight(TreeNodeCollection ns)
        {
            foreach (TreeNode n in ns)
            {
                // Color.Empty restores the tree view's own text colour, and the method recurses
                // into every level.
                n.ForeColor = Color.Empty;
                ClearHighlight(n.Nodes);
            }
        }

        /// <summary>选中并高亮节点。</summary>
        internal static SettingsTreeNode Highlight(SettingsTreeNode nd)
        {
            if (nd == null) return null;
            // Returns null unchanged. The node is selected only when it already belongs to a
            // TreeView.
            nd.ForeColor = Color.FromArgb(0, 102, 204);
            if (nd.TreeView != null) nd.TreeView.SelectedNode = nd;
            return nd;
        }

        /// <summary>把焦点放到出错的控件上。</summary>
        internal static void FocusError(PageCheckResult cm) => cm.ErrorControl?.Focus();
    }

    internal static partial class Icons
    {
        /// <summary>保存按钮的图片。</summary>
        internal static Image SaveImage() => Recs.s;
    }

    internal static partial class SettingsTitle { internal const string Text = "设置"; }
    /// <summary>记住上次页面的文件的 DES 密钥，不可更改。</summary>
    internal static partial class LastPageCipher { internal const string Key = "Zdg7q2Lm"; }
    internal static partial class NoPageOpen { internal const string Text = "还没有打开任何设置页"; }
    internal static partial class SettingsSaved { internal const string Text = "设置已保存"; }
    internal static partial class SaveFailed { internal const string Text = "保存失败"; }
    internal static partial class DefaultsRestored { internal const string Text = "已恢复默认设置"; }
    internal static partial class RestoreFailed { internal const string Text = "恢复默认设置失败"; }
    internal static partial class RestoreDefaultsLink { internal const string Text = "恢复默认设置"; }
    internal static partial class SaveSettingsButton { internal const string Text = "保存设置"; }
    internal static partial class SettingsTreeLabel { internal const string Text = "设置项"; }
}
