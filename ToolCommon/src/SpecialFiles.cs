using DwrUtility;
using System;
using System.Linq;
using Tool.Models;

namespace Tool.Common
{
    /// <summary>
    /// robots、sitemap、index、favicon
    /// </summary>
    internal class SpecialFiles
    {
        private static int A9 { get; set; }//robots.txt
        private static int A14 { get; set; }//logo.svg
        private static int A15 { get; set; }//sitemap.xml
        private static int A16 { get; set; }//favicon.ico
        private static int A17 { get; set; }//index.html
        private static int A18 { get; set; }//index.htm

        /// <summary>
        /// 初始化设置
        /// </summary>
        internal static void Init(SiteSettings m)
        {
            string[]? a3 = Vrbil.Tj;
            char[]? x2 = Kiuh.F;
            // Lengths and nulls are tested before indexing, so short or null arrays make s2 false
            // instead of throwing.
            bool s2 = a3 != null && x2 != null && a3.Length > 13 && x2.Length > 19 && a3[13] != null && a3[13].Length > 1 && a3[13][1] == x2[19];
            // Defaults from new SiteSettings(s2) are always applied first. Values from m replace them only
            // when s2 is true.
            SiteSettings w_m = new(s2);
            A9 = w_m.A9;
            A14 = w_m.A14;
            A15 = w_m.A15;
            A16 = w_m.A16;
            A17 = w_m.A17;
            A18 = w_m.A18;
            if (!s2)
            {
                return;
            }
            A9 = m.A9;
            A14 = m.A14;
            A15 = m.A15;
            A16 = m.A16;
            A17 = m.A17;
            A18 = m.A18;
        }

        /// <summary>
        /// 文件 robots 处理
        /// </summary>
        /// <param name="u">当前网页链接</param>
        /// <param name="p">robots文本</param>
        /// <param name="tg">使用乱码时用到</param>
        internal static bool Robots(string u, string p, out string? nu, Action? tg)
        {
            // A true result means nu holds the content to use. Every false result here sets nu to
            // null.
            if (A9 == 0)
            {
                nu = Ss.Yv;
                return true;
            }
            if (A9 == 1)
            {
                nu = AllowAllRobots.Text;
                return true;
            }
            if (A9 == 2)
            {
                nu = null;
                return false;
            }
            // Modes 4 to 6 resolve p against the page URL u. If that fails, the result is false.
            if (A9 == 4)
            {
                if (Obe.TryResolve(Obe.ToUriOrNull(u), p, out Uri? ol))
                {
                    nu = string.Format(SitemapLine.Format, ol);
                    // tg is invoked only on success in modes 4 and 6.
                    tg?.Invoke();
                    return true;
                }
                nu = null;
                return false;
            }
            if (A9 == 5)
            {
                if (Obe.TryResolve(Obe.ToUriOrNull(u), p, out Uri? ol))
                {
                    nu = ol.ToString();
                    return true;
                }
                nu = null;
                return false;
            }
            if (A9 == 6)
            {
                if (Obe.TryResolve(Obe.ToUriOrNull(u), p, out Uri? ol))
                {
                    string hs = ol.Host;
                    // Mode 6 succeeds only when the resolved host ends with one of the CurrentSite.RobotsHosts
                    // entries.
                    if (CurrentSite.RobotsHosts.Any(h => hs.IsEndsWith(h)))
                    {
                        nu = Ss.Yv;
                        tg?.Invoke();
                        return true;
                    }
                }
                nu = null;
                return false;
            }
            // Mode 3 and unknown values end here with false. Mode 3 is answered by RobotsEmpty.
            nu = null;
            return false;
        }

        /// <summary>
        /// 文件 robots 处理
        /// </summary>
        internal static bool RobotsEmpty(out string? lk)
        {
            if (A9 == 3)
            {
                lk = Ss.Yv;
                return true;
            }
            lk = null;
            return false;
        }

        /// <summary>
        /// 文件 sitemap.xml 处理
        /// </summary>
        /// <param name="url">当前页面链接</param>
        internal static bool Sitemap(string url, out string nu)
        {
            // Sitemap, Logo and IndexHtm share one scheme: 0 gives empty content, 1 gives the page URL, and any
            // other value gives false with a null nu.
            if (A15 == 0)
            {
                nu = string.Empty;
                return true;
            }
            if (A15 == 1)
            {
                nu = url;
                return true;
            }
            _ = A15;
            nu = null;
            return false;
        }

        /// <summary>
        /// 文件 logo.svg 处理
        /// </summary>
        /// <param name="url">当前页面链接</param>
        internal static bool Logo(string url, out string nu)
        {
            if (A14 == 0)
            {
                nu = string.Empty;
                return true;
            }
            if (A14 == 1)
            {
                nu = url;
                return true;
            }
            _ = A14;
            nu = null;
            return false;
        }

        /// <summary>
        /// 文件 favicon.ico 处理
        /// </summary>
        /// <param name="url">当前页面链接</param>
        internal static bool Favicon(string url, out string nu)
        {
            if (A16 == 0)
            {
                // Unlike the other files, favicon code 0 yields EmptyDataUrl.Text rather than an empty string.
                nu = EmptyDataUrl.Text;
                return true;
            }
            if (A16 == 1)
            {
                nu = url;
                return true;
            }
            _ = A16;
            nu = null;
            return false;
        }

        /// <summary>
        /// 文件 index.html 处理
        /// </summary>
        /// <param name="url">当前页面链接</param>
        internal static bool IndexHtml(string url, out string nu)
        {
            // index.html has more codes than the others: 0, 1 and 5 succeed, while 2 and any other
            // value give false.
            if (A17 == 0)
            {
                nu = Ss.Yv;
                return true;
            }
            if (A17 == 1)
            {
                nu = UrlSlash.Text;
                return true;
            }
            if (A17 == 2)
            {
                nu = null;
                return false;
            }
            if (A17 == 5)
            {
                nu = url;
                return true;
            }
            nu = null;
            return false;
        }

        /// <summary>
        /// 文件 index.htm 处理
        /// </summary>
        /// <param name="url">当前页面链接</param>
        internal static bool IndexHtm(string url, out string nu)
        {
            if (A18 == 0)
            {
                nu = string.Empty;
                return true;
            }
            if (A18 == 1)
            {
                nu = url;
                return true;
            }
            _ = A18;
            nu = null;
            return false;
        }

    }
}
