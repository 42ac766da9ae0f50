using DwrUtility;
using System;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Tool.Common;
using Tool.Models;

namespace Main
{
    class Ckthf
    {
        // 设备选择菜单点击事件 20210621
        internal static void B(Exwg pm, Eedx pv)
        {
            var up = pm.H;
            if (up?.A2 != null)
            {
                // 使用正则表达式检查是否包含特定字符串
                var regex = new Regex(Asl.U, Co.Sic);
                // A match in A2 forces mode 1. A profile that was in mode 1 but no longer matches
                // falls back to 0; mode 2 is left as is.
                if (regex.IsMatch(up.A2))
                {
                    up.C1 = 1;
                }
                else if (up.C1 == 1)
                {
                    // 恢复模拟
                    up.C1 = 0;
                }
            }

            // C1 values 0, 1 and 2 pick desktop, tablet and phone. Any other value is only saved.
            if (up.C1 == 0)
            {
                C(pm, pv, false);
            }
            else if (up.C1 == 1)
            {
                // 平板设备 20210921
                D(pm, pv, false);
            }
            else if (up.C1 == 2)
            {
                // 手机设备 20211203
                E(pm, pv, false);
            }

            // 需要保存的内容 20210921
            Jrrf.B(pm.H);
        }
        internal static void C(Exwg pm, Eedx pv, bool ck)
        {
            var wv = pv.V;
            // 恢复设备 20210625
            if (ck || pm.H.A2.IsWhiteSpace())
            {
                // 立即触发刷新
                Zslvr.B(wv, So.Jg);
                pm.H.A2 = wv.CoreWebView2?.Settings?.UserAgent;
            }
            else
            {
                wv.CoreWebView2.Settings.UserAgent = pm.H.A2;
            }

            wv.Dock = DockStyle.Fill;
            pm.H.C1 = 0;
            Jrrf.B(pm.H);
        }
        internal static void D(Exwg pm, Eedx pv, bool ck)
        {
            var wv = pv.V;
            if (ck || pm.H.A2.IsWhiteSpace())
            {
                Zslvr.B(wv, So.Yo);
                pm.H.A2 = wv.CoreWebView2?.Settings?.UserAgent;
            }
            else
            {
                wv.CoreWebView2.Settings.UserAgent = pm.H.A2;
            }

            wv.Dock = DockStyle.None;
            // The emulated view has a fixed width of 412, and its height is the form height minus
            // 210. For example, a form 900 high gives 690.
            wv.Width = 412;
            wv.Height = pm.T.Height - 210;
            pm.H.C1 = 1;
            Jrrf.B(pm.H);
        }
        internal static void E(Exwg pm, Eedx pv, bool ck)
        {
            var wv = pv.V;
            if (ck || pm.H.A2.IsWhiteSpace())
            {
                Zslvr.B(wv, Ss.Po);
                pm.H.A2 = wv.CoreWebView2?.Settings?.UserAgent;
            }
            else
            {
                wv.CoreWebView2.Settings.UserAgent = pm.H.A2;
            }

            wv.Dock = DockStyle.None;
            wv.Width = 412;
            wv.Height = pm.T.Height - 210;
            pm.H.C1 = 2;
            Jrrf.B(pm.H);
        }

        // 重新加载 20211203
        internal static async Task G(Exwg pm, Eedx pv)
        {
            pm.C6.Focus();
            try
            {
                // A reload failure is logged and shown, and Ihcc.C is skipped.
                pv.V.Reload();
            }
            catch (Exception e)
            {
                // 启动失败 20211008
                Loh.Log(e.Message, e);
                DialogHelper.Alert(pm.T, e.Message);
                return;
            }
            await Ihcc.C(pm, pv);
        }
    }
}
