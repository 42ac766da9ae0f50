/*
 * Tracks which licensable modules are unlocked as a set of integer codes. Sram.T tests one module
 * and Cuta.S8 counts the unlocked ones. Constant true flags and one-element arrays stand for
 * further per-module conditions. Four settable booleans hold module flags, three wrappers forward
 * to checks elsewhere, and four read-only properties expose those booleans.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Main
{
    /// <summary>可授权的模块，值与授权数据里的编号对应。</summary>
    internal enum Mem
    {
        /// <summary>
        /// These enum values are the integers stored in Qgn.R, so renumbering would change which
        /// module a given code unlocks.
        /// </summary>
        [Description("项目模块")] zmain_dfproj_py = 1,
        [Description("SL 模块")] zmain_sl_tgov = 2,
        [Description("扩展模块")] zmain_ex_sb_ext = 3,
    }

    /// <summary>已解锁的模块编号，只由授权流程（Smi）写入。</summary>
    internal static partial class Qgn
    {
        /// <summary>
        /// Starts empty, so no module is unlocked and S8 is 0 until the set is filled or replaced
        /// through the public setter.
        /// </summary>
        internal static HashSet<int> R { get; set; } = new HashSet<int>();
    }

    internal static partial class Sram
    {
        /// <summary>模块是否已解锁。</summary>
        internal static bool T(Mem m) => Qgn.R.Contains((int)m);
    }

    /// <summary>已解锁的模块数（Hgyu 用它与 Ns.Y 比较）。</summary>
    internal static partial class Cuta
    {
        /// <summary>
        /// Counts the entries in the set. Each code counts once because a HashSet keeps no
        /// duplicates, but codes outside Mem are counted too.
        /// </summary>
        internal static int S8 => Qgn.R.Count;
    }

    // 各模块的另外两个条件（开关、数据）首个提交里看不出来源；完整版本中它们成立，只由授权决定。
    internal static partial class Fuzu { internal const bool G = true; }
    internal static partial class Fsily { internal const bool K = true; }
    internal static partial class Lpx { internal const bool Zy = true; }
    internal static partial class Guokl { internal const bool E = true; }
    internal static partial class Udjo { internal static readonly int[] V = { 1 }; }
    internal static partial class Onhu { internal static readonly int[] Vo = { 1 }; }
    internal static partial class Qlkp { internal static readonly int[] P = { 1 }; }
    internal static partial class Hdc { internal static readonly int[] L = { 1 }; }

    // 模块标志：由 Hgyu、Xrxq、Zvjh、Tzwa 写入，Mhe 按它们显示菜单项。
    internal static partial class Bhynu { internal static bool B { get; set; } }
    internal static partial class Tqxi { internal static bool V1 { get; set; } }
    internal static partial class Disd { internal static bool U { get; set; } }
    internal static partial class Dtiuw { internal static bool Bj { get; set; } }

    // Mhe 在后台依次调用的四个模块检查（前三个即首个提交里未被调用的 Hgyu、Xrxq、Zvjh，配对次序是推测）。
    internal static partial class Kvbj { internal static bool X6() => Hgyu.A(); }
    internal static partial class Zkfuo { internal static bool Mj() => Xrxq.A(); }
    internal static partial class Xqap { internal static bool Kc() => Zvjh.A(); }

    // Mhe 读取的四个菜单显示标志。
    internal static partial class Vzp { internal static bool Hu => Bhynu.B; }
    internal static partial class Dokj { internal static bool B => Tqxi.V1; }
    internal static partial class Awnh { internal static bool Yr => Disd.U; }
    internal static partial class Coxo { internal static bool Zn => Dtiuw.Bj; }
}
