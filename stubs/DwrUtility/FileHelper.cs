// Stand-in for the maker's utility library (DwrUtility), written from its callers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace DwrUtility
{
    public static class FileHelper
    {
        /// <summary>Reads the text; the encoding follows a byte order mark, UTF-8 without one.</summary>
        public static string ReadText(string path) => File.ReadAllText(path, Encoding.UTF8);

        /// <summary>Deletes the file if present; a failure is thrown when thr is set and reported as false otherwise.</summary>
        public static bool DeleteFile(this string path, bool thr)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(path) || !File.Exists(path)) return false;
                File.Delete(path);
                return true;
            }
            catch (Exception) when (!thr)
            {
                return false;
            }
        }

        /// <summary>Writes dst as a copy of src with a few bytes appended, so its MD5 differs from src.</summary>
        public static bool NewFileMd5(string src, string dst)
        {
            try
            {
                if (!File.Exists(src)) return false;
                var b = File.ReadAllBytes(src);
                var t = Encoding.ASCII.GetBytes(" " + DateTime.Now.Ticks);
                File.WriteAllBytes(dst.CreateDirByFilePath(), b.Concat(t).ToArray());
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Extension with its dot, as Path.GetExtension gives it; "" when there is none.</summary>
        public static string GetFileExtension(string path) => Path.GetExtension(path) ?? string.Empty;

        /// <summary>utf8: read as UTF-8 (else the system default). False when the file is missing or unreadable.</summary>
        public static bool TxtRead(string path, out string txt, bool utf8)
        {
            txt = null;
            try
            {
                if (!File.Exists(path)) return false;
                txt = File.ReadAllText(path, utf8 ? Encoding.UTF8 : Encoding.Default);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>utf8: write UTF-8 without byte order mark (else the system default). False on error.</summary>
        public static bool TxtWrite(string path, string txt, bool utf8)
        {
            try
            {
                File.WriteAllText(path, txt, utf8 ? new UTF8Encoding(false) : Encoding.Default);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }

    public static class DirectoryHelper
    {
        /// <summary>Files under dir; none when the folder is missing.</summary>
        public static IEnumerable<string> GetFiles(string dir, string pattern, SearchOption o) =>
            Directory.Exists(dir) ? Directory.GetFiles(dir, pattern, o) : new string[0];

        /// <summary>Files in the order of the Windows shell: runs of digits compare by value, other characters one by one, case-insensitively.</summary>
        public static List<string> GetFilesSortByWindowsName(string dir, string pattern, SearchOption o)
        {
            var l = GetFiles(dir, pattern, o).ToList();
            l.Sort(Cmp);
            return l;
        }

        private static int Cmp(string a, string b)
        {
            int i = 0, j = 0;
            while (i < a.Length && j < b.Length)
            {
                if (char.IsDigit(a[i]) && char.IsDigit(b[j]))
                {
                    int si = i, sj = j;
                    while (i < a.Length && char.IsDigit(a[i])) i++;
                    while (j < b.Length && char.IsDigit(b[j])) j++;
                    string u = a.Substring(si, i - si).TrimStart('0'), v = b.Substring(sj, j - sj).TrimStart('0');
                    int c = u.Length != v.Length ? u.Length.CompareTo(v.Length) : string.CompareOrdinal(u, v);
                    if (c != 0) return c;
                }
                else
                {
                    int c = char.ToUpperInvariant(a[i]).CompareTo(char.ToUpperInvariant(b[j]));
                    if (c != 0) return c;
                    i++; j++;
                }
            }
            return (a.Length - i).CompareTo(b.Length - j);
        }

        public static void DeleteFiles(string[] files)
        {
            foreach (var f in files ?? new string[0]) f.DeleteFile(false);
        }

        /// <summary>Deletes dir with all it holds; true when it is gone. A failure is thrown when thr is set.</summary>
        public static bool DeleteDirectory(this string dir, bool thr)
        {
            try
            {
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
                return !Directory.Exists(dir);
            }
            catch (Exception) when (!thr)
            {
                return false;
            }
        }
    }

    public static class PathHelper
    {
        /// <summary>Lower-case extension with its dot of a path or URL (query and fragment left out); "" when none.</summary>
        public static string GetExtension(string pathOrUrl)
        {
            if (string.IsNullOrEmpty(pathOrUrl)) return string.Empty;
            var s = pathOrUrl.Split('?', '#')[0];
            int slash = Math.Max(s.LastIndexOf('/'), s.LastIndexOf('\\'));
            int dot = s.LastIndexOf('.');
            return dot > slash && dot < s.Length - 1 ? s.Substring(dot).ToLowerInvariant() : string.Empty;
        }
    }
}
