using DwrUtility;
using DwrUtility.Urls;
using Microsoft.Web.WebView2.Core;
using RestSharp;
using System.Threading.Tasks;
using Tool.Models;

namespace Main
{
    internal class Grki
    {
        internal async static Task<bool> F(CoreWebView2WebResourceRequest req,CoreWebView2WebResourceResponseView res, Quzai pr, bool ip, string plo, bool b)
        {
            var res2 = await Oop.B(req, ip, plo, b);
            if (res2 == null)
                return false;

            F1(req, res, pr, res2);

            return true;
        }

        internal static void F1(CoreWebView2WebResourceRequest req, CoreWebView2WebResourceResponseView res, Quzai pr, RestResponse res2)
        {
            Hxtpv.Ch(res2, out string ct, out string cd);
            Hxtpv.Ch(req, res, out string q, out string s);
            // Headers from the refetched response take priority. Browser response or request
            // values fill only blanks.
            if(ct.IsWhiteSpace() && q.HasValue())
            {
                ct = q;
            }
            if(cd.IsWhiteSpace() && s.HasValue())
            {
                cd = s;
            }

            // Type 2 marks refetched data. The final response URI goes to Mwkm.Tu together with
            // the request URI.
            F1(req, ref pr, res2.RawBytes, ct, cd, (int)res2.StatusCode, res2.ResponseUri?.ToString(),2);
        }

        /// <summary>
        /// Overwrites A, B, C, D, G and J on pr, whichever source the data came from.
        /// </summary>
        internal static void F1(CoreWebView2WebResourceRequest req, ref Quzai pr, byte[] bts, string ct, string cd, int sc, string ur,int ty)
        {
            pr.A = bts;
            pr.B = ct;
            pr.C = cd;
            pr.D = sc;
            pr.G = Mwkm.Tu(req.Uri, ur);
            pr.J = ty;
        }
    }
}
