using System.IO;
using System.Linq;
using System.Threading.Tasks;
using DwrUtility;
using Tool.Common;
using Tool.Models;

namespace Main
{
    /// <summary>
    /// 清除缓存和Cookies
    /// </summary>
    internal class Fedd
    {
        /// <summary>
        /// 删除cookies和缓存
        /// </summary>
        internal static async void Y(Exwg pm, Eedx pv)
        {
            // async void cannot be awaited, so B4's text is the only progress signal. Each 100 ms
            // delay lets the label repaint before the next step.
            pm.B4.Text = Emd.Em;
            await Task.Delay(100);
            // Checks are turned off silently before clearing.
            if (pm.K.A)
            {
                Qsso.A(pm, false, showMsg: false);
            }
            //删除缓存
            await E(pm, pv);
            //清除指纹文件
            pm.B4.Text = Megs.J;
            await Task.Delay(100);
            // Removes one named folder and the files matching Gdas.K at the top level of Gv.Dr.
            DirectoryHelper.DeleteDirectory(string.Format(Zdx.Oc, Gv.Dr), false);
            DirectoryHelper.DeleteFiles(Directory.GetFiles(Gv.Dr, Gdas.K, SearchOption.TopDirectoryOnly).ToArray());
            //恢复按钮状态
            Skv.A(pm);
            Opza.A(pm);
            Jrrf.B(pm.H);
            Zslvr.C(pm.Wv,pm.H?.A1,pm.H?.A2);
            pm.C.Clear();
            pm.B4.Text = Osil.F;
            pm.Success(Osil.F, 2000);
            pm.B1.Focus();
        }

        internal static async Task E(Exwg pm, Eedx pv)
        {
            pm.B4.Text = Wwql.Bo;
            await Llpm.Wt(pv);
            Task tk = pv.V.CoreWebView2.Profile.ClearBrowsingDataAsync();
            int size = 0;
            do
            {
                // Polls once a second and shows the elapsed count. For example, a clear that takes
                // 2.5 s shows 1, 2, 3. The wait is always at least one second.
                await Task.Delay(1000);
                size++;
                pm.B4.Text = string.Format(Mga.R, size);
            }
            while (!tk.IsCompleted);
            // Awaiting the finished task rethrows any failure from the clear.
            await tk;
        }
    }
}
