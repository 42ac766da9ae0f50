using DwrUtility;

namespace Tool.Common
{
    internal class UrlHelper
    {
        /// <summary>
        /// Returns the tail from the first case-insensitive occurrence of Qca.U, marker included;
        /// blank input or no marker gives an empty string.
        /// </summary>
        internal static string GetFromKey(string url)
        {
            if (url.IsWhiteSpace())
            {
                return "";
            }

            int index = url.IndexOf(Qca.U, System.StringComparison.OrdinalIgnoreCase);
            if (index == -1)
            {
                return "";
            }

            return url.Substring(index, url.Length - index);
        }

        /// <summary>
        /// Prefixes are tested in order and the first applicable rule wins. True means newUrl holds
        /// the rewrite; false leaves newUrl null. For the Amoz.H and Ffx.K prefixes, a regex that
        /// does not match falls through to later checks.
        /// </summary>
        internal static bool RepairUrl(string url, out string newUrl)
        {
            if (url.IsStartsWith(Lctu.O))
            {
                newUrl = string.Format(Tixx.Ri, url);
                return true;
            }

            if (url.IsStartsWith(Mzq.M))
            {
                System.Text.RegularExpressions.Regex firstRegex = new System.Text.RegularExpressions.Regex(Jwm.Z, Co.Ic);
                newUrl = firstRegex.Replace(url, Wa.Yk);
                return true;
            }

            if (url.IsStartsWith(Zsc.K))
            {
                System.Text.RegularExpressions.Regex secondRegex = new System.Text.RegularExpressions.Regex(Fao.Kt, Co.Ic);
                newUrl = secondRegex.Replace(url, Wa.Rj);
                return true;
            }

            if (url.IsStartsWith(Amoz.H))
            {
                System.Text.RegularExpressions.Regex thirdRegex = new System.Text.RegularExpressions.Regex(Bao.N, Co.Ic);
                if (thirdRegex.IsMatch(url))
                {
                    newUrl = thirdRegex.Replace(url, Wa.Yk);
                    return true;
                }
            }

            if (url.IsStartsWith(Ffx.K))
            {
                System.Text.RegularExpressions.Regex fourthRegex = new System.Text.RegularExpressions.Regex(Zet.Hi, Co.Ic);
                if (fourthRegex.IsMatch(url))
                {
                    newUrl = fourthRegex.Replace(url, Wa.Rj);
                    return true;
                }
            }

            // Every occurrence of Lluc.A is replaced, not only the leading one.
            if (url.IsStartsWith(Lluc.A))
            {
                newUrl = url.Replace(Lluc.A, Wex.T);
                return true;
            }

            newUrl = null;
            return false;
        }
    }
}
