using DwrUtility;
using System.Collections.Generic;
using System.Linq;
using Tool.Models;

namespace Tool.Common
{
    /// <summary>
    /// 上传相关：转向首页
    /// </summary>
    internal class Hbk
    {
        /// <summary>
        /// 加载域源
        /// </summary>
        private static List<KeyValue>? Rs { get; set; } = null;
        /// <summary>
        /// 替换模式
        /// </summary>
        private static int M { get; set; } = -1;
        /// <summary>
        /// 初始化源
        /// </summary>
        internal static void A(Ttdw m, string url)
        {
            // State is reset on every call, so an early return leaves B returning text unchanged.
            Rs = null;
            M = -1;
            if (!Gv.A19)
            {
                return;
            }
            // Per-URL settings from Cmst.Gtm take precedence over the global E30 to E37 values,
            // but only when w_b is true and Hd or Bd has a value.
            Tdm? tdm = Cmst.Gtm(m, url, out bool w_b);
            bool w_b2 = false;
            if (w_b && tdm != null)
            {
                w_b2 = tdm.Hd.HasValue() || tdm.Bd.HasValue();
            }
            if (w_b2)
            {
                // Hd supplies up to four values (A to D) and Bd up to three (E to G), by position
                // after splitting. Missing positions become null through G.
                List<string> list1 = tdm!.Hd.HasValue() ? tdm.Hd.Split(Swk.A).Select(p => { return p.Trim(); }).ToList() : [];
                List<string> list2 = tdm!.Bd.HasValue() ? tdm.Bd.Split(Swk.A).Select(p => { return p.Trim(); }).ToList() : [];
                A1(new Ccm { A = G(list1, 0), B = G(list1, 1), C = G(list1, 2), D = G(list1, 3), E = G(list2, 0), F = G(list2, 1), G = G(list2, 2) });
            }
            else if (m.E30)
            {
                A1(new Ccm { A = m.E31, B = m.E32, C = m.E33, D = m.E34, E = m.E35, F = m.E36, G = m.E37 });
            }
            // M is set whether or not any rules were loaded.
            M = m.E44;
        }
        /// <summary>
        /// 转换
        /// </summary>
        private static void A1(Ccm m)
        {
            List<KeyValue> list = [];
            // A pair adds a rule when either value is non-blank. A null partner is formatted as an
            // empty string.
            if (!m.A.IsWhiteSpace() || !m.B.IsWhiteSpace())
            {
                list.Add(new KeyValue(Fs.Lw, string.Format(Fs.Jd, m.A, m.B)));
            }
            if (!m.C.IsWhiteSpace() || !m.D.IsWhiteSpace())
            {
                list.Add(new KeyValue(Fs.Xq, string.Format(Fs.Kg, m.C, m.D)));
            }
            if (!m.E.IsWhiteSpace())
            {
                list.Add(new KeyValue(Fs.Fq, string.Format(Fs.Os, m.E)));
            }
            if (!m.F.IsWhiteSpace() || !m.G.IsWhiteSpace())
            {
                list.Add(new KeyValue(Fs.Yi, string.Format(Fs.Jo, m.F, m.G)));
            }
            // Rs stays null when no pair qualifies.
            if (list.Count > 0)
            {
                Rs = list;
            }
        }
        private static string? G(List<string> a, int i)
        {
            if (a.Count <= i)
            {
                return null;
            }
            return a[i];
        }
        internal static string B(string s, bool b)
        {
            if (Rs == null || Rs.Count == 0)
            {
                return s;
            }
            // In mode 0, only calls with b set are processed.
            if (M == 0 && !b)
            {
                return s;
            }
            foreach (var item in Rs)
            {
                // Replacements run in list order, so a later key can match text inserted by an
                // earlier value.
                s = s.Replace(item.Key, item.Value);
            }
            return s;
        }
    }
}
