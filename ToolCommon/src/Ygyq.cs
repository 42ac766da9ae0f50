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
    internal class Ygyq
    {
        private static bool O { get; set; } = false;
        private static string? T { get; set; } = null;
        private static int Ms { get; set; } = 0;
        private static int Ts { get; set; } = 0;
        internal static void A(Ttdw m)
        {
            O = false; T = null; Ms = Ts = 0;
            // Retry stays off unless Lmur.D8 contains Dgx.Yc and N4 is non-blank. Even then, N3
            // decides O.
            if (!Lmur.D8.IsContains(Dgx.Yc))
            {
                return;
            }
            if (m.N4.IsWhiteSpace())
            {
                return;
            }
            O = m.N3;
            T = m.N4;
            // N5 is given in seconds; for example, 3 becomes a 3000 ms wait.
            Ms = m.N5 * 1000;
            Ts = m.N6;
        }
        internal static async Task<RestResponse> B1(string url, Func<Task<RestResponse>> func, Func<RestResponse> nf, CancellationTokenSource ct)
        {
            RestResponse rs = await func.Invoke();
            return await C(url, func, nf, rs, ct);
        }
        /// <summary>
        /// html 或者 css 或者 xml 没有使用filetype时使用的
        /// </summary>
        internal static async Task<RestResponse> B2(string url, Func<Task<RestResponse>> func, Func<RestResponse> nf, CancellationTokenSource ct)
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
            return await C(url, func, nf, rs, ct);
        }
        private static async Task<RestResponse> C(string url, Func<Task<RestResponse>> func, Func<RestResponse> nf, RestResponse res, CancellationTokenSource ct)
        {
            if (!O)
            {
                return res;
            }
            // A response counts as failed when its content contains the marker T.
            if (!res.Content.IsContains(T!))
            {
                return res;
            }
            int c = 0;
            // At most Ts retries are made, each after waiting Ms. Ts = 3 with Ms = 2000 waits up
            // to 6 s in total. With Ts = 0, nf() is returned at once.
            for (int i = 0; i < Ts; i++)
            {
                c++;
                // Cancellation surfaces as an exception from Task.Delay rather than as a return of
                // nf().
                await Task.Delay(Ms, ct.Token);
                RestResponse rs = await func();
                if (!rs.Content.IsContains(T!))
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
