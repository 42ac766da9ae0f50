using DwrUtility;
using DwrUtility.Urls;
using Microsoft.Web.WebView2.Core;
using RestSharp;
using System.Linq;
using Tool.Common;
using Tool.Handler;
using Tool.Models;

namespace Main
{
    internal class ResourceParts
    {
        /// <summary>
        /// Both outputs stay empty when a header is missing. A null header value makes the output
        /// null. For repeated headers, the last wins.
        /// </summary>
        internal static void ReadContentHeaders(RestResponse res2, out string ct, out string cd)
        {
            ct = string.Empty;
            cd = string.Empty;

            //遍历作为类型的补充
            if (res2.Headers == null) return;
            
            foreach (var header in res2.Headers)
            {
                if (header.Name.IsEquals(Vex.ContentType))
                {
                    //这里的加工留到组装响应的地方
                    ct = header.Value?.Trim();
                }
                else if (header.Name.IsEquals(Vex.ContentDisposition))
                {
                    //这里的加工留到组装响应的地方
                    cd = header.Value?.Trim();
                }
            }

        }

        internal static void ReadContentHeaders(CoreWebView2WebResourceRequest req, CoreWebView2WebResourceResponseView res, out string ct, out string cd)
        {
            try
            {
                // Headers is touched first; if reading it throws, both outputs come back null
                // rather than empty.
                _ = res?.Headers;
            }
            catch (System.Exception)
            {
                ct = cd = null;
                return;
            }
            ct = string.Empty;
            cd = string.Empty;
            if (res?.Headers != null)
            {
                foreach (var header in res.Headers)
                {
                    if (header.Key.IsEquals(Vex.ContentType))
                    {
                        ct = header.Value?.Trim();
                    }
                    else if (header.Key.IsEquals(Vex.ContentDisposition))
                    {
                        cd = header.Value?.Trim();
                    }
                }
            }

            // Request headers are consulted only when the response gave no Vex.ContentType value.
            if (ct.IsWhiteSpace() && req?.Headers != null)
            {
                string sfd = string.Empty;
                // The loop stops at whichever header comes first. If FetchDestHeader.Name comes first, ct is
                // derived from it by SecFetchDestTypes.GetContentType.
                foreach (var header in req.Headers)
                {
                    if (header.Key.IsEquals(Vex.ContentType))
                    {
                        ct = header.Value?.Trim();
                        break;
                    }
                    else if (header.Key.IsEquals(FetchDestHeader.Name))
                    {
                        sfd = header.Value?.Trim();
                        break;
                    }
                }

                if (ct.IsWhiteSpace() && sfd.HasValue() )
                {
                    ct = SecFetchDestTypes.GetContentType(sfd);
                }
            }

        }

        /// <summary>
        /// The query always comes from pr.H. For RequestMethod.Bbn2, both query and payload go through CleanPostQuery and
        /// CleanPostBody. Otherwise only the query goes through CleanGetQuery and pl stays empty.
        /// </summary>
        internal static void GetQueryPayload(Quzai pr, string plo, out string pl, out string qy)
        {
            pl = string.Empty;
            qy = UrlQuery.Get(pr.H);
            if (pr.I == RequestMethod.Bbn2)
            {
                qy = IgnoredParams.CleanPostQuery(qy);
                pl = IgnoredParams.CleanPostBody(plo);
            }
            else
            {
                qy = IgnoredParams.CleanGetQuery(qy);
            }
        }

        /// <summary>
        /// 判断是否响应式请求
        /// </summary>
        internal static bool IsRangeRequest(CoreWebView2WebResourceRequest req)
        {
            // True when any request header key equals RangeHeader.Name.
            return req.Headers.Any(header => header.Key.IsEquals(RangeHeader.Name));
        }
    }
}
