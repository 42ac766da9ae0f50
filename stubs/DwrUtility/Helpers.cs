// Stand-in for the maker's utility library (DwrUtility), written from its callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Microsoft.Web.WebView2.Core;

namespace DwrUtility
{
    public static class EnumHelper
    {
        /// <summary>Each value of TEnum as int, with its [Description] text (else its name).</summary>
        public static Dictionary<int, string> GetValueDescriptionDict<TEnum>() where TEnum : Enum
        {
            var d = new Dictionary<int, string>();
            foreach (var f in typeof(TEnum).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                int k = Convert.ToInt32(f.GetValue(null));
                if (!d.ContainsKey(k)) d.Add(k, f.GetCustomAttribute<DescriptionAttribute>()?.Description ?? f.Name);
            }
            return d;
        }
    }

    public static class LogHelper
    {
        /// <summary>Runs f on the thread pool; an exception is written to the trace and gives default.</summary>
        public static Task<T> TryAsTaskRunAsync<T>(Func<T> f)
        {
            return Task.Run(() =>
            {
                try
                {
                    return f();
                }
                catch (Exception e)
                {
                    Trace.TraceError(e.ToString());
                    return default(T);
                }
            });
        }
    }

    public static class DiffHelper
    {
        /// <summary>Sum of the character codes; 0 for null or "".</summary>
        public static int GetCharCodeSum(string s) => s == null ? 0 : s.Sum(c => (int)c);
    }

    public static class WebView2Helper
    {
        /// <summary>True when CoreWebView2Environment reports a browser version.</summary>
        public static bool IsInstalledRuntime()
        {
            try
            {
                return !string.IsNullOrEmpty(CoreWebView2Environment.GetAvailableBrowserVersionString());
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}

namespace DwrUtility.Randoms
{
    public static class RandomHelper
    {
        private static readonly Random R = new Random();

        /// <summary>Random int from min up to, not including, max.</summary>
        public static int New(int min, int max)
        {
            lock (R) return R.Next(min, max);
        }
    }
}

namespace DwrUtility.Urls
{
    public static class UrlHelper
    {
        /// <summary>Extension (lower case, with its dot) of the URL's path; "" when none.</summary>
        public static string GetUrlExtension(string url)
        {
            var u = url.ToUri();
            return PathHelper.GetExtension(u != null ? u.AbsolutePath : url);
        }
    }
}
