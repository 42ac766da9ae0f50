/*
 * Holds licence-related values and types: a fixed status of -1, the machine name and current time
 * used for comparisons, an empty key list, and a background task. It also defines data classes for
 * the local side and the licence record, and a flag mirrored to Gv.A19. Dej reads licence data by
 * running Us to decrypt a string with DES and then B5 to parse the result as JSON, so decryption
 * always comes before deserialisation.
 */
using System;
using System.Threading.Tasks;
using DwrUtility;
using Tool.Models;

namespace Main
{
    /// <summary>授权状态：只有读到有效授权文件时才等于 Ns.I。本程序不带授权文件，也没有读取它的代码，所以为 -1。</summary>
    internal static partial class Uei
    {
        /// <summary>
        /// Get-only with an initializer, so the value is -1 for the life of the process.
        /// </summary>
        internal static int B { get; } = -1;
    }

    /// <summary>本机标识，与授权数据里的机器号比较。</summary>
    internal static partial class Yixu
    {
        /// <summary>
        /// Environment.MachineName is read again on every access.
        /// </summary>
        internal static string A7 => Environment.MachineName;
    }

    /// <summary>当前时间，与授权的到期时间比较。</summary>
    internal static partial class Itsm
    {
        /// <summary>
        /// Local time, read again on every access, not UTC.
        /// </summary>
        internal static DateTime A11 => DateTime.Now;
    }

    /// <summary>解密授权数据的密钥片段，来自授权数据；没有授权数据时为空。</summary>
    internal static partial class Kvs
    {
        internal static string[] A8 { get; } = new string[0];
    }

    /// <summary>授权的后台加载任务：运行 Smi.A，读取已解锁模块前先等它结束（Obe.Wt）。</summary>
    internal static partial class Axc
    {
        /// <summary>
        /// Task.Run starts Smi.A on the thread pool when Axc's static field is initialised. Waiting
        /// on A12 or reading its Result blocks until Smi.A finishes.
        /// </summary>
        internal static readonly Task<bool> A12 = Task.Run(Smi.A);
    }

    /// <summary>本机一侧：机器号与当前时间。</summary>
    internal class Ckx
    {
        internal string M { get; set; }
        internal DateTime T { get; set; }
    }

    /// <summary>授权数据：机器号、到期时间、模块编号（以 | 分隔）、是否完整版。</summary>
    internal class Rif
    {
        public string McId { get; set; }
        public DateTime End { get; set; }
        public string Mds { get; set; }
        public bool St { get; set; }
    }

    /// <summary>完整版标志，由授权流程写入（即 Gv.A19）。</summary>
    internal static partial class Suyb
    {
        internal static bool Jm
        {
            // There is no storage of its own: both reads and writes go straight to Gv.A19.
            get => Gv.A19;
            set => Gv.A19 = value;
        }
    }

    /// <summary>先解密、再反序列化的授权数据读取器。</summary>
    internal class Dej
    {
        private readonly Us _u;
        private readonly B5 _b;

        internal Dej(Us u, B5 b)
        {
            _u = u;
            _b = b;
        }

        /// <summary>
        /// Decrypts first and deserialises second; an exception from either step propagates to the
        /// caller.
        /// </summary>
        internal T Gm<T>(string cipher, string key) => _b.A<T>(_u.A(cipher, key));
    }

    /// <summary>解密。</summary>
    internal class Us
    {
        internal string A(string cipher, string key) => cipher.DecryptDes(key);
    }

    /// <summary>反序列化（JSON）。</summary>
    internal class B5
    {
        internal T A<T>(string json) => json.ToJsonModel<T>();
    }
}
