using DwrRestSharp;
using DwrUtility;
using RestSharp;
using System;
using System.Threading;
using System.Threading.Tasks;
using Tool.Models;

namespace Tool.Common
{
    /// <summary>
    /// 下载需重试的内容（资源URL）
    /// </summary>
    internal class DownloadRetry
    {
        private static bool On { get; set; } = false;
        private static string? Marker { get; set; } = null;
        private static int WaitMs { get; set; } = 0;
        private static int Times { get; set; } = 0;
        internal static void Init(SiteSettings m)
        {
            On = false; Marker = null; WaitMs = Times = 0;
            // Retry stays off unless Lmur.D8 contains Dgx.Yc and N4 is non-blank. Even then, N3
            // decides On.
            if (!Lmur.D8.IsContains(Dgx.Yc))
            {
                return;
            }
            if (m.N4.IsWhiteSpace())
            {
                return;
            }
            On = m.N3;
            Marker = m.N4;
            // N5 is given in seconds; for example, 3 becomes a 3000 ms wait.
            WaitMs = m.N5 * 1000;
            Times = m.N6;
        }
        internal static async Task<RestResponse> Fetch(string url, Func<Task<RestResponse>> func, Func<RestResponse> nf, CancellationTokenSource ct)
        {
            RestResponse rs = await func.Invoke();
            return await Retry(url, func, nf, rs, ct);
        }
        /// <summary>
        /// html 或者 css 或者 xml 没有使用filetype时使用的
        /// </summary>
        internal static async Task<RestResponse> FetchText(string url, Func<Task<RestResponse>> func, Func<RestResponse> nf, CancellationTokenSource ct)
        {
            RestResponse rs = await func.Invoke();
            DwrUtility.FileTypeModel file = rs.GetFileType(url, true);
            // Only HTML, CSS or XML responses are checked. Anything else is returned as first
            // fetched.
            if (file.FileType != DwrUtility.FileTypeEnum.Html
                && file.FileType != DwrUtility.FileTypeEnum.Css
                && file.FileType != DwrUtility.FileTypeEnum.Xml)
            {
                return rs;
            }
            return await Retry(url, func, nf, rs, ct);
        }
        private static async Task<RestResponse> Retry(string url, Func<Task<RestResponse>> func, Func<RestResponse> nf, RestResponse res, CancellationTokenSource ct)
        {
            if (!On)
            {
                return res;
            }
            // A response counts as failed when its content contains the Marker.
            if (!res.Content.IsContains(Marker!))
            {
                return res;
            }
            int c = 0;
            // At most Times retries are made, each after waiting WaitMs. Times = 3 with WaitMs = 2000 waits up
            // to 6 s in total. With Times = 0, nf() is returned at once.
            for (int i = 0; i < Times; i++)
            {
                c++;
                // Cancellation surfaces as an exception from Task.Delay rather than as a return of
                // nf().
                await Task.Delay(WaitMs, ct.Token);
                RestResponse rs = await func();
                if (!rs.Content.IsContains(Marker!))
                {
                    return rs;
                }
            }
            Loh.Log(string.Format(Ss.Gd, c, url));
            // When every retry still carries the marker, the count and URL are logged and nf()
            // replaces the last response.
            return nf();
        }
    }
}
