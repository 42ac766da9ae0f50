using Microsoft.Web.WebView2.Core;
using Main;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Tool.Common;
using Tool.Models;
using static DwrUtility.FormatExtension;
using static DwrUtility.ObjectExt;

namespace Main
{
    /// <summary>
    /// 标签页(最右边)上的按钮
    /// </summary>
    internal class Fnjs
    {
        /// <summary>
        /// 启动时初始化
        /// </summary>
        internal static void A(Exwg pm, Eedx pv)
        {
            //后退
            pm.C1.Click += (s, e) =>
            {
                pm.C6.Focus();
                pv.V.GoBack();
            };
            //前进
            pm.C2.Click += (s, e) =>
            {
                pm.C6.Focus();
                pv.V.GoForward();
            };
            //回收
            pm.C4.Click += (s, e) =>
            {
                pm.C6.Focus();
                // Does nothing when no start address pm.B is set.
                if (pm.B != null)
                {
                    pv.V.Source = pm.B;
                }
            };
            //刷新
            pm.C3.Click += async (s, e) =>
            {
                await Ckthf.G(pm, pv);
            };
            //模拟电脑
            pm.C7.Click += async (s, e) =>
            {
                // The value is saved first, then Ckthf.G runs, then the tip shows and focus moves
                // to B5.
                Ckthf.C(pm, pv, ck: true);
                await Ckthf.G(pm, pv);
                pm.Success(Tool.Common.Ss.Qp, 2000);
                pm.B5.Focus();
            };
            //模拟平板
            pm.C8.Click += async (s, e) =>
            {
                Ckthf.D(pm, pv, ck: true);
                await Ckthf.G(pm, pv);
                pm.Success(Tool.Common.Ss.Zo, 2000);
                pm.B5.Focus();
            };
            //模拟手机
            pm.C9.Click += async (s, e) =>
            {
                Ckthf.E(pm, pv, ck: true);
                await Ckthf.G(pm, pv);
                pm.Success(Tool.Common.Ss.Hr, 2000);
                pm.B5.Focus();
            };
            //回车跳转
            pm.C6.Click += async (s, e) => await C(pm, pv);
            //快捷键跳转
            pm.C5.KeyPress += async (s, e) =>
            {
                // Enter arrives in KeyPress as a carriage return.
                if (e.KeyChar == '\r')
                {
                    await C(pm, pv);
                }
            };
            //防拦截
            B(pm);
        }
        /// <summary>
        /// 防拦截
        /// </summary>
        /// <param name="pm"></param>
        private static void B(Exwg pm)
        {
            // A saved state for pm.B's host overrides the check box. With no file, the box keeps
            // its value. Hxz is synced either way.
            if (Dqld.A(pm.B, out bool b))
            {
                pm.G.Checked = b;
            }
            Hxz.Sv(pm.G.Checked);
            // Click sees the already toggled Checked value. The state is saved under pm.B's host,
            // not the current page's host.
            pm.G.Click += (s, e) =>
            {
                bool d = pm.G.Checked;
                Hxz.Sv(d);
                Dqld.B(pm.B, d);
            };
        }
        private static async Task C(Exwg pm, Eedx pv)
        {
            string txt = pm.C5.Text.Trim();
            if (txt.IsWhiteSpace())
            {
                pm.C5.Focus();
                return;
            }
            //选了关键词
            if (!Obe.Ihu(txt))
            {
                txt = string.Format(Grvt.K, Ro.Qx, txt);
                pm.C5.Text = txt;
            }
            //如果之前的页面有东西，要等赋值了，再跳转
            if (Uri.TryCreate(txt, UriKind.RelativeOrAbsolute, out Uri u))
            {
                // Ihcc.C runs after Source is set, so pm.H picks up the cookie and UA read from
                // the view.
                pv.V.Source = u;
                await Ihcc.C(pm, pv);
            }
        }
    }
}
