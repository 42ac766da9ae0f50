using DwrUtility;
using Microsoft.Web.WebView2.Core;
using Tool.Common;
using Tool.Handler;

namespace Main
{
    internal class RedirectHelper
    {
        /// <summary>
        /// Returns the RedirectHeader.Name header only for status codes in RedirectCodes.All(), otherwise empty. With
        /// several such headers, the last wins.
        /// </summary>
        internal static string GetLocation(CoreWebView2WebResourceResponseView res)
        {
            string location = string.Empty;

            if (!RedirectCodes.All().Contains(res.StatusCode)) return location;

            if (!res.Headers.HasRow()) return location;

            foreach (var header in res.Headers)
            {
                if (header.Key.IsEquals(RedirectHeader.Name))
                {
                    location = header.Value;
                }
            }

            return location;
        }

    }
}
