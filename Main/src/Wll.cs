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
    internal class Wll
    {
        /// <summary>
        /// 记录文件
        /// </summary>
        internal async static Task A(Exwg pm, Eedx pv, string dr, CoreWebView2WebResourceRequest req, Func<CoreWebView2WebResourceResponseView> func, string fu)
        {
            if (!A1(dr, req, out bool ip, out string plo, out Quzai pr))
                return;

            if (!await A2(req, func, ip, plo, pr))
                return;

            Iwpe.A3(pm, pv, req, pr, fu);
        }

        private static bool A1(string dr,  CoreWebView2WebResourceRequest req, out bool ip, out string plo, out Quzai pr)
        {
            ip = false;
            plo = null;
            pr = null;

            var n= Mysr.A();
            // Nothing is recorded unless Mysr.A returns at least 15 elements.
            if (n == null || n.Length < 15) return false;

            ip = req.Method.IsEquals(Ljet.Y);
            bool b = req.Method.IsEquals(Vksg.A);
            // Only Ljet.Y and Vksg.A requests are recorded. ip marks Ljet.Y and selects Mth.Bbn2.
            if (!ip && !b) return false;

            plo = Oop.Gp(req, ip);

            pr = new Quzai
            {
                E = dr,
                F = plo,

                H = req.Uri,
                I = ip ? Mth.Bbn2 : Mth.Bbn1,
            };

            return true;
        }

        private static async Task<bool> A2(CoreWebView2WebResourceRequest req, Func<CoreWebView2WebResourceResponseView> func, bool ip, string plo, Quzai pr)
        {
            var res = func.Invoke();
            

            // When P matches, the resource is always fetched again (b true). Otherwise the
            // browser's body is used, and a refetch with b false happens only when there is
            // neither a body nor a Gmzp.A value.
            if (Hxtpv.P(req))
            {
                if (!await Grki.F(req, res, pr, ip, plo, true))
                    return false;
            }
            else
            {
                byte[] bts = await E(res);
                string cde = Gmzp.A(res);
                if (bts != null || cde.HasValue())
                {
                    Hxtpv.Ch(req, res, out string ct, out string cd);
                    // Type 1 marks data taken from the browser response; Grki uses 2 for refetched
                    // data.
                    Grki.F1(req, ref pr, bts, ct, cd, res.StatusCode, cde,1);
                }
                else
                {
                    if (!await Grki.F(req, res, pr, ip, plo, false))
                        return false;
                }
            }

            return true;
        }

        /// <summary>
        /// An empty body, an unreadable stream or any exception gives null, which A2 treats as no
        /// body.
        /// </summary>
        private static async Task<byte[]> E(CoreWebView2WebResourceResponseView res)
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
