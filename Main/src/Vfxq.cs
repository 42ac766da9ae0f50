using DwrUtility;
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Tool.Common;
using Tool.Handler;
using Tool.Models;

namespace Main
{
    class Vfxq
    {
        // 存储内容 20201016
        internal static async Task A(Exwg pm, Eedx pv)
        {
            // Without a core, nothing is saved.
            if (pv.V.CoreWebView2 == null) return;
            Jrrf.B(pm.H);
            await D(pm);
        }

        private static async Task D(Exwg pm)
        {
            var js = PageScripts.WvStorage;
            var js2 = await pm.Wv.CoreWebView2.ExecuteScriptAsync(js);
            // The script yields code points. A null result becomes an empty array, which writes an
            // empty file.
            var rs = Thhk.Tod<int[]>(js2) ?? Array.Empty<int>();
            var ye = rs.Select(p => char.ConvertFromUtf32(p)).ToStr("");
            System.IO.File.WriteAllText(String.Format(Lhpfd.U, Gv.Dr), ye, System.Text.Encoding.UTF8);
        }
    }
}
