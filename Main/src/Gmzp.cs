using DwrUtility;
using Microsoft.Web.WebView2.Core;
using Tool.Common;
using Tool.Handler;

namespace Main
{
    internal class Gmzp
    {
        /// <summary>
        /// Returns the Vydde.Hx header only for status codes in Mwkq.Scs(), otherwise empty. With
        /// several such headers, the last wins.
        /// </summary>
        internal static string A(CoreWebView2WebResourceResponseView res)
        {
            string cd = string.Empty;

            if (!Mwkq.Scs().Contains(res.StatusCode)) return cd;

            if (!res.Headers.HasRow()) return cd;

            foreach (var header in res.Headers)
            {
                if (header.Key.IsEquals(Vydde.Hx))
                {
                    cd = header.Value;
                }
            }

            return cd;
        }

    }
}
