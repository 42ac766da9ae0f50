using Tool.Common;

namespace Main
{
    /// <summary>
    /// 允许和禁止 请求
    /// </summary>
    internal class Qsso
    {
        /// <summary>
        /// Null disables both buttons and leaves the state alone. True or false sets both pm.H.C2
        /// and pm.K.A. showMsg controls only B4's text.
        /// </summary>
        internal static void A(Exwg pm, bool? b, bool showMsg = true)
        {
            if (!b.HasValue)
            {
                pm.B1.Enabled = false;
                pm.B2.Enabled = false;
                if (showMsg)
                {
                    pm.B4.Text = Szy.M;
                }
                return;
            }
            bool b1 = b.Value;
            if (b1)
            {
                pm.B1.Enabled = false;
                pm.B2.Enabled = true;
                if (showMsg)
                {
                    pm.B4.Text = Vvlv.G;
                }
            }
            else
            {
                pm.B1.Enabled = true;
                pm.B2.Enabled = false;
                if (showMsg)
                {
                    pm.B4.Text = Qtd.H;
                }
            }
            pm.H.C2 = b1;
            pm.K.A = b1;
            //改变了状态，就创建新的
            if (!pm.K.A)
            {
                pm.Cancel();
                return;
            }
            pm.Ts = new System.Threading.CancellationTokenSource();
        }
    }
}
