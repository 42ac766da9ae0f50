using DwrUtility;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Tool.Models;

namespace Tool.Common
{
    /// <summary>
    /// 文件内容转换
    /// </summary>
    internal class Xokk
    {
        private static List<D4R>? Pg { get; set; } = null;
        private static List<D4R>? Ig { get; set; } = null;

        internal static void A(Ttdw m)
        {
            // Reset first, so an early return leaves both P1 and P4 null.
            Ig = null; Pg = null;
            if (!Gv.A19)
            {
                return;
            }
            string? s = m.C13;
            if (s.IsWhiteSpace())
            {
                return;
            }
            // C13 is JSON for a list of Rlm. A is the pattern, B the kind and C the replacement.
            var list = Thhk.Tod<List<Rlm>>(s!);
            if (!list.HasRow())
            {
                return;
            }
            Pg = G(list!, 1);
            Ig = G(list!, 4);
        }

        private static List<D4R>? G(List<Rlm> list, int n)
        {
            // Kind 1 feeds P1 and kind 4 feeds P4; other kinds are ignored. A kind with no rules
            // yields null, not an empty list.
            List<D4R> w_list = list.Where(p => { return p.B == n; }).Select(p => { return new D4R { Reg = new Regex(p.A), Res = p.C }; }).ToList();
            if (w_list.Count > 0)
            {
                return w_list;
            }
            return null;
        }

        internal static List<D4R>? P1 { get { return Pg; } }

        internal static List<D4R>? P4 { get { return Ig; } }
    }
}
