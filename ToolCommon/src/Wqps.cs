using DwrUtility;

namespace Tool.Common
{
    /// <summary>
    /// 强制时间戳
    /// </summary>
    internal class Wqps
    {
        private static bool M { get; set; }

        internal static void A(Models.Ttdw m)
        {
            // The option stays off unless m is non-null, A19 is set and U1 is true.
            M = false;
            if (m == null)
            {
                return;
            }
            if (!Models.Gv.A19)
            {
                return;
            }
            if (!m.U1)
            {
                return;
            }
            M = true;
        }

        /// <summary>
        /// 处理
        /// </summary>
        /// <param name="s">原来链接</param>
        internal static string B1(string s)
        {
            if (!M)
            {
                return s;
            }
            // When on, every link passes through the Wvzs.D format.
            return string.Format(Wvzs.D, s);
        }

        /// <summary>
        /// 处理
        /// </summary>
        internal static bool B2(string p, string np)
        {
            if (!M)
            {
                return false;
            }
            // When off, this returns false without touching either file.
            return FileHelper.NewFileMd5(p, np);
        }
    }
}
