using DwrUtility;

namespace Tool.Common
{
    internal class UrlHelper
    {
        /// <summary>
        /// Returns the tail from the first case-insensitive occurrence of UrlParamKey.Text, marker included;
        /// blank input or no marker gives an empty string.
        /// </summary>
        internal static string GetFromKey(string url)
        {
            if (url.IsWhiteSpace())
            {
                return "";
            }

            int index = url.IndexOf(UrlParamKey.Text, System.StringComparison.OrdinalIgnoreCase);
            if (index == -1)
            {
                return "";
            }

            return url.Substring(index, url.Length - index);
        }

        /// <summary>
        /// Prefixes are tested in order and the first applicable rule wins. True means newUrl holds
        /// the rewrite; false leaves newUrl null. For the HttpOneSlash.Prefix and HttpsOneSlash.Prefix prefixes, a regex that
        /// does not match falls through to later checks.
        /// </summary>
        internal static bool RepairUrl(string url, out string newUrl)
        {
            if (url.IsStartsWith(ProtocolRelative.Prefix))
            {
                newUrl = string.Format(HttpPrefixed.Format, url);
                return true;
            }

            if (url.IsStartsWith(HttpBackslash.Prefix))
            {
                System.Text.RegularExpressions.Regex firstRegex = new System.Text.RegularExpressions.Regex(HttpSlashesRegex.Pattern, Co.Ic);
                newUrl = firstRegex.Replace(url, Wa.HttpScheme);
                return true;
            }

            if (url.IsStartsWith(HttpsBackslash.Prefix))
            {
                System.Text.RegularExpressions.Regex secondRegex = new System.Text.RegularExpressions.Regex(HttpsSlashesRegex.Pattern, Co.Ic);
                newUrl = secondRegex.Replace(url, Wa.HttpsScheme);
                return true;
            }

            if (url.IsStartsWith(HttpOneSlash.Prefix))
            {
                System.Text.RegularExpressions.Regex thirdRegex = new System.Text.RegularExpressions.Regex(HttpOneSlashRegex.Pattern, Co.Ic);
                if (thirdRegex.IsMatch(url))
                {
                    newUrl = thirdRegex.Replace(url, Wa.HttpScheme);
                    return true;
                }
            }

            if (url.IsStartsWith(HttpsOneSlash.Prefix))
            {
                System.Text.RegularExpressions.Regex fourthRegex = new System.Text.RegularExpressions.Regex(HttpsOneSlashRegex.Pattern, Co.Ic);
                if (fourthRegex.IsMatch(url))
                {
                    newUrl = fourthRegex.Replace(url, Wa.HttpsScheme);
                    return true;
                }
            }

            // Every occurrence of EscapedSlash.Text is replaced, not only the leading one.
            if (url.IsStartsWith(EscapedSlash.Text))
            {
                newUrl = url.Replace(EscapedSlash.Text, UnescapedSlash.Text);
                return true;
            }

            newUrl = null;
            return false;
        }
    }
}
