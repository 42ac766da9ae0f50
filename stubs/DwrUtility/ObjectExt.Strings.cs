// Stand-in for the maker's utility library (DwrUtility), written from its callers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using DwrUtility.Randoms;
using Newtonsoft.Json;

namespace DwrUtility
{
    public static partial class ObjectExt
    {
        public static bool IsWhiteSpace(this string s) => string.IsNullOrWhiteSpace(s);

        public static bool HasValue(this string s) => !string.IsNullOrWhiteSpace(s);

        public static bool IsEquals(this string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);

        public static bool NotEquals(this string a, string b) => !IsEquals(a, b);

        public static bool IsContains(this string s, string v) => s != null && v != null && s.IndexOf(v, StringComparison.OrdinalIgnoreCase) >= 0;

        public static bool IsStartsWith(this string s, string p) => s != null && p != null && s.StartsWith(p, StringComparison.OrdinalIgnoreCase);

        public static bool IsEndsWith(this string s, string p) => s != null && p != null && s.EndsWith(p, StringComparison.OrdinalIgnoreCase);

        public static bool HasRow<T>(this IEnumerable<T> s) => s != null && s.Any();

        public static Uri ToUri(this string s) => Uri.TryCreate(s, UriKind.Absolute, out Uri u) ? u : null;

        public static int ToInt(this string s) => int.TryParse(s, out int i) ? i : 0;

        public static string ToMd5(this string s) => ToStreamMd5(Encoding.UTF8.GetBytes(s ?? string.Empty));

        public static string ToFileMd5(this string path)
        {
            using var md5 = MD5.Create();
            using var fs = File.OpenRead(path);
            return Hex(md5.ComputeHash(fs));
        }

        public static string ToStreamMd5(this byte[] b)
        {
            using var md5 = MD5.Create();
            return Hex(md5.ComputeHash(b ?? new byte[0]));
        }

        private static string Hex(byte[] h) => string.Concat(h.Select(x => x.ToString("x2")));

        public static string ToFullPath(string path) => Path.GetFullPath(path);

        public static bool IsCancel(this CancellationTokenSource cts) => cts != null && cts.IsCancellationRequested;

        public static bool TryAddDict<K, V>(this IDictionary<K, V> d, K k, V v)
        {
            if (d.ContainsKey(k)) return false;
            d.Add(k, v);
            return true;
        }

        /// <summary>Like ToDictionary, but the first of duplicate keys wins and a null source gives an empty dictionary.</summary>
        public static Dictionary<K, V> ToDict<S, K, V>(this IEnumerable<S> src, Func<S, K> k, Func<S, V> v)
        {
            var d = new Dictionary<K, V>();
            if (src == null) return d;
            foreach (var s in src)
            {
                var key = k(s);
                if (key != null && !d.ContainsKey(key)) d.Add(key, v(s));
            }
            return d;
        }

        public static HashSet<T> ToHashSetNew<T>(this IEnumerable<T> src) => new HashSet<T>(src ?? Enumerable.Empty<T>());

        public static string ToStr(this IEnumerable<string> src, string sep) => string.Join(sep, src ?? Enumerable.Empty<string>());

        public static void ForBatch<T>(this List<T> l, int size, Action<List<T>> act)
        {
            for (int i = 0; i < l.Count; i += size) act(l.GetRange(i, Math.Min(size, l.Count - i)));
        }

        /// <summary>act(chunk, first, last): positions counted from 1; done runs after the last chunk.</summary>
        public static void ForBatch<T>(List<T> l, int size, Action<List<T>, int, int> act, Action done = null)
        {
            for (int i = 0; i < l.Count; i += size)
            {
                var c = l.GetRange(i, Math.Min(size, l.Count - i));
                act(c, i + 1, i + c.Count);
            }
            done?.Invoke();
        }

        public static string TrimStartSlash(this string s) => s?.TrimStart('/', '\\');

        public static string TrimEndSlash(this string s) => s?.TrimEnd('/', '\\');

        public static string CreateDir(this string dir)
        {
            if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
            return dir;
        }

        public static string CreateDirByFilePath(this string filePath)
        {
            var d = Path.GetDirectoryName(Path.GetFullPath(filePath));
            if (!string.IsNullOrEmpty(d)) CreateDir(d);
            return filePath;
        }

        public static System.Data.SqlTypes.SqlGuid ToSqlGuid(this Guid g) => new System.Data.SqlTypes.SqlGuid(g);

        public static T GetRandomRecord<T>(this List<T> l)
        {
            if (l == null || l.Count == 0) return default;
            return l[RandomHelper.New(0, l.Count)];
        }

        public static string SetHtmlTitle(this string html, string v) =>
            SetHead(html, v, new Regex(@"<title[^>]*>[\s\S]*?</title>", RegexOptions.IgnoreCase), "<title>" + Enc(v) + "</title>");

        public static string SetHtmlKeywords(this string html, string v) => SetMeta(html, "keywords", v);

        public static string SetHtmlDescription(this string html, string v) => SetMeta(html, "description", v);

        private static string SetMeta(string html, string name, string v) =>
            SetHead(html, v, new Regex(@"<meta\s[^>]*name\s*=\s*[""']?" + name + @"[""']?[^>]*>", RegexOptions.IgnoreCase),
                "<meta name=\"" + name + "\" content=\"" + Enc(v) + "\" />");

        private static string Enc(string v) => System.Net.WebUtility.HtmlEncode(v);

        /// <summary>Replaces the first match with tag, or puts tag at the start of head. A null value leaves html as it is.</summary>
        private static string SetHead(string html, string v, Regex re, string tag)
        {
            if (html == null || v == null) return html;
            if (re.IsMatch(html)) return re.Replace(html, tag.Replace("$", "$$"), 1);
            var h = Regex.Match(html, @"<head[^>]*>", RegexOptions.IgnoreCase);
            return h.Success ? html.Insert(h.Index + h.Length, tag) : tag + html;
        }

        private static DESCryptoServiceProvider Des(string key)
        {
            var k = new byte[8];
            var b = Encoding.UTF8.GetBytes(key ?? string.Empty);
            Array.Copy(b, k, Math.Min(8, b.Length));
            return new DESCryptoServiceProvider { Key = k, IV = k };
        }

        public static string EncryptDes(this string s, string key)
        {
            using var des = Des(key);
            using var t = des.CreateEncryptor();
            var b = Encoding.UTF8.GetBytes(s ?? string.Empty);
            return Convert.ToBase64String(t.TransformFinalBlock(b, 0, b.Length));
        }

        /// <summary>Null when the text is not a DES cipher of this key.</summary>
        public static string DecryptDes(this string s, string key)
        {
            try
            {
                using var des = Des(key);
                using var t = des.CreateDecryptor();
                var b = Convert.FromBase64String(s);
                return Encoding.UTF8.GetString(t.TransformFinalBlock(b, 0, b.Length));
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static string ToJsonString(this object o)
        {
            try { return JsonConvert.SerializeObject(o); }
            catch (Exception) { return null; }
        }

        public static T ToJsonModel<T>(this string json)
        {
            try { return JsonConvert.DeserializeObject<T>(json); }
            catch (Exception) { return default; }
        }

        public static CharEnum GetCharType(this char c)
        {
            if ((c >= '\u4e00' && c <= '\u9fff') || (c >= '\u3400' && c <= '\u4dbf') || (c >= '\uf900' && c <= '\ufaff')) return CharEnum.Chinese;
            if (char.IsLetter(c)) return CharEnum.Letter;
            if (char.IsDigit(c)) return CharEnum.Number;
            return CharEnum.Other;
        }

        public static bool RemoveUtf8Bom(this byte[] src, out byte[] dst)
        {
            if (src != null && src.Length >= 3 && src[0] == 0xEF && src[1] == 0xBB && src[2] == 0xBF)
            {
                dst = src.Skip(3).ToArray();
                return true;
            }
            dst = src;
            return false;
        }

        public static string DeleteCssSheetCharset(this string css) =>
            css == null ? null : Regex.Replace(css, @"@charset\s+[""'][^""']*[""']\s*;?", string.Empty, RegexOptions.IgnoreCase);

        public static string PathToUrl(this Uri baseUri, string rel) =>
            Uri.TryCreate(baseUri, rel, out Uri u) ? u.ToString() : rel;
    }
}
