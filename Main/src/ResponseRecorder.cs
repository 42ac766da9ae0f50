using DwrUtility;
using DwrUtility.Https;
using DwrUtility.Urls;
using RestSharp;
using System;
using System.Threading.Tasks;
using Tool.Models;
using Microsoft.Web.WebView2.Core;

namespace Main
{
    internal class ResponseRecorder
    {
        /// <summary>
        /// 记录文件
        /// </summary>
        internal async static Task Record(BrowserModel pm, BrowserView pv, string dr, CoreWebView2WebResourceRequest req, Func<CoreWebView2WebResourceResponseView> func, string fu)
        {
            if (!BuildRequest(dr, req, out bool ip, out string plo, out Quzai pr))
                return;

            if (!await GetBody(req, func, ip, plo, pr))
                return;

            ResourceSaver.SaveResponse(pm, pv, req, pr, fu);
        }

        private static bool BuildRequest(string dr,  CoreWebView2WebResourceRequest req, out bool ip, out string plo, out Quzai pr)
        {
            ip = false;
            plo = null;
            pr = null;

            var n= Mysr.A();
            // Nothing is recorded unless Mysr.A returns at least 15 elements.
            if (n == null || n.Length < 15) return false;

            ip = req.Method.IsEquals(BrowserPostVerb.Name);
            bool b = req.Method.IsEquals(BrowserGetVerb.Name);
            // Only BrowserPostVerb.Name and BrowserGetVerb.Name requests are recorded. ip marks BrowserPostVerb.Name and selects RequestMethod.Bbn2.
            if (!ip && !b) return false;

            plo = RequestForwarder.ReadPostBody(req, ip);

            pr = new Quzai
            {
                E = dr,
                F = plo,

                H = req.Uri,
                I = ip ? RequestMethod.Bbn2 : RequestMethod.Bbn1,
            };

            return true;
        }

        private static async Task<bool> GetBody(CoreWebView2WebResourceRequest req, Func<CoreWebView2WebResourceResponseView> func, bool ip, string plo, Quzai pr)
        {
            var res = func.Invoke();
            

            // When P matches, the resource is always fetched again (b true). Otherwise the
            // browser's body is used, and a refetch with b false happens only when there is
            // neither a body nor a RedirectHelper.GetLocation value.
            if (ResourceParts.IsRangeRequest(req))
            {
                if (!await ResponseData.RefetchAsync(req, res, pr, ip, plo, true))
                    return false;
            }
            else
            {
                byte[] bts = await ReadContent(res);
                string cde = RedirectHelper.GetLocation(res);
                if (bts != null || cde.HasValue())
                {
                    ResourceParts.ReadContentHeaders(req, res, out string ct, out string cd);
                    // Type 1 marks data taken from the browser response; ResponseData uses 2 for refetched
                    // data.
                    ResponseData.Fill(req, ref pr, bts, ct, cd, res.StatusCode, cde,1);
                }
                else
                {
                    if (!await ResponseData.RefetchAsync(req, res, pr, ip, plo, false))
                        return false;
                }
            }

            return true;
        }

        /// <summary>
        /// An empty body, an unreadable stream or any exception gives null, which GetBody treats as no
        /// body.
        /// </summary>
        private static async Task<byte[]> ReadContent(CoreWebView2WebResourceResponseView res)
        {
            if (res == null) return null;
            try
            {
                using var stream = await res.GetContentAsync();
                if(stream != null && stream.CanRead)
                {
                    // A read may return fewer bytes than asked, so the stream is copied to its end.
                    var ms = new System.IO.MemoryStream();
                    await stream.CopyToAsync(ms);
                    byte[] bts = ms.ToArray();
                    if (bts.Length > 0) return bts;
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
