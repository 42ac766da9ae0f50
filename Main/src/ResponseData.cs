using DwrUtility;
using DwrUtility.Urls;
using Microsoft.Web.WebView2.Core;
using RestSharp;
using System.Threading.Tasks;
using Tool.Models;

namespace Main
{
    internal class ResponseData
    {
        internal async static Task<bool> RefetchAsync(CoreWebView2WebResourceRequest req,CoreWebView2WebResourceResponseView res, Quzai pr, bool ip, string plo, bool b)
        {
            var res2 = await RequestForwarder.SendAsync(req, ip, plo, b);
            if (res2 == null)
                return false;

            Fill(req, res, pr, res2);

            return true;
        }

        internal static void Fill(CoreWebView2WebResourceRequest req, CoreWebView2WebResourceResponseView res, Quzai pr, RestResponse res2)
        {
            ResourceParts.ReadContentHeaders(res2, out string ct, out string cd);
            ResourceParts.ReadContentHeaders(req, res, out string q, out string s);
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

            // Type 2 marks refetched data. The final response URI goes to HarImporter.ResolveUrl together with
            // the request URI.
            Fill(req, ref pr, res2.RawBytes, ct, cd, (int)res2.StatusCode, res2.ResponseUri?.ToString(),2);
        }

        /// <summary>
        /// Overwrites A, B, C, D, G and J on pr, whichever source the data came from.
        /// </summary>
        internal static void Fill(CoreWebView2WebResourceRequest req, ref Quzai pr, byte[] bts, string ct, string cd, int sc, string ur,int ty)
        {
            pr.A = bts;
            pr.B = ct;
            pr.C = cd;
            pr.D = sc;
            pr.G = HarImporter.ResolveUrl(req.Uri, ur);
            pr.J = ty;
        }
    }
}
