using DwrUtility;
using System;
using Tool.Models;

namespace Tool.Common
{
    /// <summary>
    /// 内链追加
    /// </summary>
    internal class Edh
    {
        private static bool X { get; set; } = false;
        private static Lcx Y { get; set; } = Lcx.A;
        private static string? Z { get; set; } = null;

        /// <summary>
        /// 初始化设置
        /// </summary>
        internal static void A(Ttdw m, string url)
        {
            // Reset first, so an early return leaves B returning html unchanged.
            X = false; Y = Lcx.A; Z = null;
            if (!Gv.A19)
            {
                return;
            }
            Tdm? tdm = Cmst.Gtm(m, url, out bool w_b);
            // A per-URL link U takes precedence over global E42, but the mode still comes from
            // global E41.
            if (w_b && tdm != null && tdm.U.HasValue())
            {
                X = true;
                Y = (Lcx)m.E41;
                Z = tdm.U;
                return;
            }
            if (m.E40)
            {
                X = true;
                Y = (Lcx)m.E41;
                Z = m.E42;
            }
        }

        /// <summary>
        /// 处理 html 文本
        /// </summary>
        /// <param name="path">处理的文件的原始相对路径</param>
        internal static string B(string html, string path)
        {
            if (!X)
            {
                return html;
            }
            // Under Lcx.A, a page whose file name equals Qk.So is left unchanged.
            if (Y == Lcx.A)
            {
                if (Obe.Gfn(path).IsEquals(Qk.So))
                {
                    return html;
                }
            }
            string href = string.Format(Fs.Sr, Z, path);
            // Every occurrence of Fs.Rh is replaced with a link built from Z and the page's
            // relative path. Pages without that marker come back unchanged.
            return html.Replace(Fs.Rh, string.Format(Fs.Ik, href));
        }
    }
}
