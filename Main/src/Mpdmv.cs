using System.Windows.Forms.Layout;
using Tool.Common;

namespace Main
{
    /// <summary>
    /// 标签页(最右边)上的按钮
    /// </summary>
    internal class Mpdmv
    {
        /// <summary>
        /// 初始化
        /// </summary>
        internal static void A(Exwg pm, Eedx pv)
        {
            // The buttons first show the state held in pm.K.A, before any handlers are attached.
            Qsso.A(pm, pm.K.A);
            C(pm, pv);
        }
        private static void C(Exwg pm, Eedx pv)
        {
            //要不要显示这两个按钮-------------------
            if (!pv.F)
            {
                // Without pv.F, none of the three buttons gets a handler.
                return;
            }
            //允许 和 屏蔽 请求
            pm.B1.Click += (s, e) =>
            {
                // Null disables both buttons while switching, then true leaves only B2 enabled.
                // Every tab's WebView2 reloads so its page loads under the new state.
                Qsso.A(pm, null);
                Qsso.A(pm, true);
                foreach (System.Windows.Forms.TabPage tp in pm.Tc.TabPages)
                {
                    foreach (System.Windows.Forms.Control control in tp.Controls)
                    {
                        if (control is Microsoft.Web.WebView2.WinForms.WebView2 wv)
                        {
                            wv.Reload();
                        }
                    }
                }
            };
            pm.B2.Click += (s, e) =>
            {
                Qsso.A(pm, false);
            };
            //清除和清空按钮-------------------------
            pm.B5.Click += (s, e) =>
            {
                // Both branches run the same clear. Only the confirm text depends on whether
                // checks are on.
                if (pm.H.C2)
                {
                    DialogHelper.Confirm(pm.T, Wsvw.Tt, delegate
                    {
                        Fedd.Y(pm, pv);
                    });
                }
                else
                {
                    DialogHelper.Confirm(pm.T, Bvsh.Qi, delegate
                    {
                        Fedd.Y(pm, pv);
                    });
                }
            };
            DialogHelper.SetTip(pm.B5, Sthc.M);
        }
    }
}
