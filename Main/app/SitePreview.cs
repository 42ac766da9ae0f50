using System;
using System.Windows.Forms;
using Tool.Common;

namespace Main
{
    /// <summary>
    /// 下载步骤的预览：用本机服务（只在 127.0.0.1 上）打开生成的站点，程序关闭时停止
    /// </summary>
    internal static class SitePreview
    {
        static SitePreview()
        {
            Application.ApplicationExit += (s, e) => Stop();
        }

        /// <summary>
        /// 预览 dir；成功时 u 为站点地址，失败的原因写到 log
        /// </summary>
        internal static bool Start(string dir, Action<string> log, out string u)
        {
            return Preview.Start(dir, 1, string.Empty, log, null, out u);
        }

        /// <summary>
        /// 停止所有预览
        /// </summary>
        internal static void Stop()
        {
            Preview.Stop();
        }
    }
}
