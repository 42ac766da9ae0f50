using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Main
{
    /// <summary>设置对话框 Zdg 的描述：标题、大小、读取、保存、默认值、记住上次页面的文件和页面树。</summary>
    internal class Xliw<T> where T : class, new()
    {
        internal string H { get; set; }
        internal Size? F { get; set; }
        internal Action<Sdg<T>> Ui { get; set; }
        /// <summary>读取设置，每次返回新对象。</summary>
        internal Func<T> A { get; set; }
        /// <summary>保存设置，成功返回 true。</summary>
        internal Func<T, bool> B { get; set; }
        /// <summary>默认设置。</summary>
        internal Func<T> D { get; set; }
        /// <summary>记住上次页面的文件。</summary>
        internal string E { get; set; }
        /// <summary>页面树：根节点是分组，子节点是页面。</summary>
        internal Xlp[] P { get; set; }
        /// <summary>相对居中位置的偏移。</summary>
        internal Point? O { get; set; }
    }

    /// <summary>页面树的一个节点：名称、创建页面的方法（分组为空）、子节点。</summary>
    internal class Xlp
    {
        internal string N { get; }
        internal Func<object> U { get; }
        internal Xlp[] C { get; }

        internal Xlp(string n, Func<object> u, params Xlp[] c)
        {
            N = n;
            U = u;
            C = c;
        }
    }

    /// <summary>交给 Xliw.Ui 的对话框部件。</summary>
    internal class Sdg<TM> where TM : class, new()
    {
        internal Zdg<TM> T { get; set; }
        internal Panel P { get; set; }
        internal Action R { get; set; }
        internal Action<TM> Rf { get; set; }
    }

    /// <summary>设置页：A1 把模型显示到页面，A2 检查页面并写回模型。</summary>
    internal interface IU<T>
    {
        string Name { get; }
        void A1(IU<T> u, T m, bool first);
        Ucm A2(IU<T> u, T m);
    }

    /// <summary>A2 的结果：是否通过、提示、出错的控件。</summary>
    internal class Ucm
    {
        internal bool Ok { get; set; }
        internal string Msg { get; set; }
        internal Control C { get; set; }
    }

    /// <summary>设置树的节点。</summary>
    internal class Ngd : TreeNode
    {
    }

    /// <summary>停靠在顶部的页面。</summary>
    internal interface Drbe
    {
    }

    /// <summary>填满面板的页面。</summary>
    internal interface Ogg
    {
    }

    /// <summary>上次页面：根节点序号和子节点序号。</summary>
    internal class Ctce
    {
        public int Key { get; set; }
        public int Value { get; set; }
    }

    /// <summary>设置树与页面的操作。</summary>
    internal static class Sti
    {
        internal static void Itd<T>(out Ngd[] nds, out Dictionary<string, Func<object>> pages, Xliw<T> pm) where T : class, new()
        {
            var d = new Dictionary<string, Func<object>>();
            Ngd Nd(Xlp p)
            {
                if (p.U != null) d[p.N] = p.U;
                var n = new Ngd { Name = p.N, Text = p.N };
                n.Nodes.AddRange((p.C ?? []).Select(Nd).ToArray());
                n.Expand();
                return n;
            }
            nds = (pm.P ?? []).Select(Nd).ToArray();
            pages = d;
        }

        /// <summary>依次让页面显示模型。</summary>
        internal static void Rd<T>(bool first, List<IU<T>> us, T m)
        {
            if (us == null) return;
            foreach (var u in us) u.A1(u, m, first);
        }

        internal static Ngd Gnn(IEnumerable<TreeNode> ns, string name) => Fd(ns, p => p.Name == name);

        internal static Ngd Gn(IEnumerable<TreeNode> ns, string fullPath) => Fd(ns, p => p.FullPath == fullPath);

        private static Ngd Fd(IEnumerable<TreeNode> ns, Func<TreeNode, bool> f)
        {
            foreach (var n in ns)
            {
                if (f(n)) return n as Ngd;
                var c = Fd(n.Nodes.Cast<TreeNode>(), f);
                if (c != null) return c;
            }
            return null;
        }

        /// <summary>清除所有节点的高亮。</summary>
        internal static void Sc(TreeNodeCollection ns)
        {
            foreach (TreeNode n in ns)
            {
                n.ForeColor = Color.Empty;
                Sc(n.Nodes);
            }
        }

        /// <summary>选中并高亮节点。</summary>
        internal static Ngd Ssc(Ngd nd)
        {
            if (nd == null) return null;
            nd.ForeColor = Color.FromArgb(0, 102, 204);
            if (nd.TreeView != null) nd.TreeView.SelectedNode = nd;
            return nd;
        }

        /// <summary>把焦点放到出错的控件上。</summary>
        internal static void Sv(Ucm cm) => cm.C?.Focus();
    }

    internal static partial class Irce
    {
        /// <summary>保存按钮的图片。</summary>
        internal static Image C() => Recs.s;
    }

    internal static partial class Akywc { internal const string Ex = "设置"; }
    /// <summary>记住上次页面的文件的 DES 密钥，不可更改。</summary>
    internal static partial class Krjzm { internal const string Ka = "Zdg7q2Lm"; }
    internal static partial class Vkwv { internal const string X = "还没有打开任何设置页"; }
    internal static partial class Dif { internal const string X = "设置已保存"; }
    internal static partial class Efs { internal const string Y = "保存失败"; }
    internal static partial class Vldac { internal const string C5 = "已恢复默认设置"; }
    internal static partial class Xmox { internal const string W = "恢复默认设置失败"; }
    internal static partial class Ayzs { internal const string Z = "恢复默认设置"; }
    internal static partial class Fbr { internal const string O = "保存设置"; }
    internal static partial class Kxp { internal const string Mg = "设置项"; }
}
