using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
    /// <summary>
    /// 程序的全局状态：站点类型、数据目录、页面扩展名
    /// </summary>
    internal static class AppState
    {
        /// <summary>
        /// 当前站点类型（向导第一页选定）
        /// </summary>
        internal static SiteType CurrentSiteType { get; set; }
        /// <summary>
        /// 数据目录：程序旁的 data 文件夹（测试里可改）
        /// </summary>
        internal static string DataDir { get; set; } = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
        /// <summary>
        /// 生成的站点存放的根目录
        /// </summary>
        internal static string SitesDir { get; set; } = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sites");
        /// <summary>
        /// 网页文件的扩展名
        /// </summary>
        internal static string PageExtension { get; set; } = ".html";
        /// <summary>
        /// 0 未定，1 页面多，2 页面少（只设一次）
        /// </summary>
        internal static int SiteSize { get; set; }
    }

    /// <summary>
    /// 常用的正则、拆分、比较选项
    /// </summary>
    internal static class Co
    {
        internal const RegexOptions Sic = RegexOptions.Singleline | RegexOptions.IgnoreCase;
        internal const RegexOptions Ic = RegexOptions.IgnoreCase;
        internal const StringSplitOptions Ree = StringSplitOptions.RemoveEmptyEntries;
        internal static readonly StringComparer Sc = StringComparer.OrdinalIgnoreCase;
    }

    /// <summary>
    /// 字符串比较器
    /// </summary>
    internal static class Comparers
    {
        internal static readonly StringComparer IgnoreCase = StringComparer.OrdinalIgnoreCase;
    }

    /// <summary>
    /// 记录文件名、保存根目录、当前设置
    /// </summary>
    internal static class CurrentSite
    {
        /// <summary>
        /// 记住上次保存目录名的文件（在各站点的数据目录 Gv.SiteDataDir 下）
        /// </summary>
        internal const string SaveDirFile = "savedir.txt";
        /// <summary>
        /// robots 模式 6 认可的主机后缀
        /// </summary>
        internal static IEnumerable<string> RobotsHosts { get; set; } = new List<string>();
        /// <summary>
        /// 保存根目录，其长度计入路径长度
        /// </summary>
        internal static string SaveDir { get; set; } = "";
        /// <summary>
        /// 当前设置
        /// </summary>
        internal static SiteSettings Settings { get; set; } = new();
    }

    /// <summary>
    /// 数字常量
    /// </summary>
    internal static class Ns
    {
        internal const int I = 1;
        internal const int O = 10;
        internal const int R = 2;
        internal const int T = 1;
        internal const int W = 100;
        internal const int Y = 2;
    }

    /// <summary>
    /// 端口、地址与升级检查
    /// </summary>
    internal static class Cpe
    {
        /// <summary>
        /// ep 空闲时用 ep，否则取一个空闲的本机端口；取不到返回 false
        /// </summary>
        internal static bool Gup(out int port, int? ep)
        {
            if (ep.HasValue && Free(ep.Value))
            {
                port = ep.Value;
                return true;
            }
            try
            {
                var l = new TcpListener(IPAddress.Loopback, 0);
                l.Start();
                port = ((IPEndPoint)l.LocalEndpoint).Port;
                l.Stop();
                return true;
            }
            catch (SocketException)
            {
                port = 0;
                return false;
            }
        }

        private static bool Free(int port)
        {
            try
            {
                var l = new TcpListener(IPAddress.Loopback, port);
                l.Start();
                l.Stop();
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        /// <summary>
        /// 不是 http/https 的地址（about:、data:、blob: 等）不受抓取范围限制
        /// </summary>
        internal static bool Ib(string uri)
        {
            if (!Uri.TryCreate(uri, UriKind.Absolute, out Uri? u))
            {
                return false;
            }
            return u.Scheme != Uri.UriSchemeHttp && u.Scheme != Uri.UriSchemeHttps;
        }

        /// <summary>
        /// 升级检查要问作者的服务器，这里问不到：返回 null，表示没有得到回答
        /// </summary>
        internal static bool? Dp()
        {
            return null;
        }
    }

    /// <summary>
    /// JSON 转换
    /// </summary>
    internal static class JsonHelper
    {
        /// <summary>
        /// 反序列化，输入为空或无效时返回默认值
        /// </summary>
        internal static T? FromJson<T>(string? json)
        {
            return string.IsNullOrWhiteSpace(json) ? default : json!.ToJsonModel<T>();
        }
    }

    /// <summary>
    /// 通用小方法
    /// </summary>
    internal static class Obe
    {
        /// <summary>
        /// 报告进度
        /// </summary>
        internal static void Report(ProgressSink? rpt, string msg)
        {
            rpt?.Write?.Invoke(msg);
        }

        /// <summary>
        /// 通过后台任务报告进度
        /// </summary>
        internal static void Report(BackgroundWorker? bgw, string msg)
        {
            if (bgw != null && bgw.WorkerReportsProgress)
            {
                bgw.ReportProgress(0, msg);
            }
        }

        /// <summary>
        /// 等待后台载入任务结束
        /// </summary>
        internal static bool Wt(Task? t)
        {
            t?.Wait();
            return true;
        }

        /// <summary>
        /// 类型的显示名：有 Description 用它，否则用名字
        /// </summary>
        internal static string DisplayName(Enum te)
        {
            string n = te.ToString();
            var d = te.GetType().GetField(n)?.GetCustomAttributes(typeof(DescriptionAttribute), false).OfType<DescriptionAttribute>().FirstOrDefault();
            return d?.Description ?? n;
        }

        /// <summary>
        /// 网址路径的扩展名，带点、小写；没有时为空
        /// </summary>
        internal static string UrlExtension(string? url)
        {
            if (string.IsNullOrWhiteSpace(url))
            {
                return "";
            }
            string p = url!;
            int q = p.IndexOfAny(new[] { '?', '#' });
            if (q >= 0)
            {
                p = p.Substring(0, q);
            }
            int s = p.IndexOf("://", StringComparison.Ordinal);
            if (s >= 0)
            {
                int r = p.IndexOf('/', s + 3);
                p = r >= 0 ? p.Substring(r) : "";
            }
            p = p.Substring(p.LastIndexOf('/') + 1);
            int d = p.LastIndexOf('.');
            return d >= 0 && d < p.Length - 1 ? p.Substring(d).ToLowerInvariant() : "";
        }

        private static readonly HashSet<string> ImageExtensions = new(StringComparer.OrdinalIgnoreCase) { ".jpg", ".jpeg", ".png", ".gif", ".bmp", ".webp", ".svg", ".ico", ".avif" };

        /// <summary>
        /// 是图片扩展名
        /// </summary>
        internal static bool IsImageExtension(string? ext)
        {
            return ext != null && ImageExtensions.Contains(ext);
        }

        /// <summary>
        /// 文本是一个 http/https 网址（不是关键词）
        /// </summary>
        internal static bool IsHttpUrl(string? txt)
        {
            return txt != null && Uri.TryCreate(txt.Trim(), UriKind.Absolute, out Uri? u) && (u.Scheme == Uri.UriSchemeHttp || u.Scheme == Uri.UriSchemeHttps);
        }

        /// <summary>
        /// 可以记录的 http/https 网址
        /// </summary>
        internal static bool IsRecordableUrl(this string? url)
        {
            return IsHttpUrl(url);
        }

        /// <summary>
        /// 域名转成可做文件夹名的文字
        /// </summary>
        internal static string DomainToFolderName(string domain)
        {
            return Regex.Replace((domain ?? "").ToLowerInvariant(), Ro.InvalidNameChars, "");
        }

        /// <summary>
        /// 去掉目录末尾的分隔符
        /// </summary>
        internal static string TrimDirSlash(string dir)
        {
            return (dir ?? "").TrimEndSlash();
        }

        /// <summary>
        /// 相对路径的文件名
        /// </summary>
        internal static string GetFileName(string path)
        {
            string p = (path ?? "").Replace('\\', '/');
            return p.Substring(p.LastIndexOf('/') + 1);
        }

        /// <summary>
        /// 文字转绝对地址，不成功为 null
        /// </summary>
        internal static Uri? ToUriOrNull(string? url)
        {
            return url.ToUri();
        }

        /// <summary>
        /// 以 b 为基准解析相对地址
        /// </summary>
        internal static bool TryResolve(Uri? b, string? rel, out Uri? result)
        {
            result = null;
            if (rel == null)
            {
                return false;
            }
            if (b == null)
            {
                return Uri.TryCreate(rel, UriKind.Absolute, out result);
            }
            return Uri.TryCreate(b, rel, out result);
        }
    }
}
