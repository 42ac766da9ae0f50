// Stand-in for the maker's utility library (DwrUtility), written from its callers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using DwrUtility.Urls;
using DwrUtility.Web;

namespace DwrUtility.Web
{
    public static class MimeTypeHelper
    {
        /// <summary>Extension (".html", any case) to MIME type.</summary>
        public static Dictionary<string, string> GetMimeType() =>
            FileTypeTable.Rows.ToDictionary(r => r.Ext, r => r.Mime, StringComparer.OrdinalIgnoreCase);
    }

    internal static class FileTypeTable
    {
        internal class Row
        {
            internal string Ext, Mime;
            internal FileTypeEnum Type;
            internal Row(string e, FileTypeEnum t, string m) { Ext = e; Type = t; Mime = m; }
        }

        /// <summary>The first row of a MIME type gives its usual extension.</summary>
        internal static readonly Row[] Rows =
        {
            new Row(".html", FileTypeEnum.Html, "text/html"),
            new Row(".htm", FileTypeEnum.Html, "text/html"),
            new Row(".shtml", FileTypeEnum.Html, "text/html"),
            new Row(".xhtml", FileTypeEnum.Html, "application/xhtml+xml"),
            new Row(".js", FileTypeEnum.Js, "application/javascript"),
            new Row(".mjs", FileTypeEnum.Js, "application/javascript"),
            new Row(".css", FileTypeEnum.Css, "text/css"),
            new Row(".json", FileTypeEnum.Json, "application/json"),
            new Row(".map", FileTypeEnum.Json, "application/json"),
            new Row(".webmanifest", FileTypeEnum.Json, "application/manifest+json"),
            new Row(".xml", FileTypeEnum.Xml, "application/xml"),
            new Row(".rss", FileTypeEnum.Xml, "application/rss+xml"),
            new Row(".txt", FileTypeEnum.Txt, "text/plain"),
            new Row(".svg", FileTypeEnum.Svg, "image/svg+xml"),
            new Row(".png", FileTypeEnum.Image, "image/png"),
            new Row(".jpg", FileTypeEnum.Image, "image/jpeg"),
            new Row(".jpeg", FileTypeEnum.Image, "image/jpeg"),
            new Row(".gif", FileTypeEnum.Image, "image/gif"),
            new Row(".webp", FileTypeEnum.Image, "image/webp"),
            new Row(".bmp", FileTypeEnum.Image, "image/bmp"),
            new Row(".ico", FileTypeEnum.Image, "image/x-icon"),
            new Row(".avif", FileTypeEnum.Image, "image/avif"),
            new Row(".woff", FileTypeEnum.Font, "font/woff"),
            new Row(".woff2", FileTypeEnum.Font, "font/woff2"),
            new Row(".ttf", FileTypeEnum.Font, "font/ttf"),
            new Row(".otf", FileTypeEnum.Font, "font/otf"),
            new Row(".eot", FileTypeEnum.Font, "application/vnd.ms-fontobject"),
            new Row(".mp4", FileTypeEnum.Media, "video/mp4"),
            new Row(".webm", FileTypeEnum.Media, "video/webm"),
            new Row(".mp3", FileTypeEnum.Media, "audio/mpeg"),
            new Row(".ogg", FileTypeEnum.Media, "audio/ogg"),
            new Row(".wav", FileTypeEnum.Media, "audio/wav"),
            new Row(".mht", FileTypeEnum.MultiPath, "multipart/related"),
            new Row(".mhtml", FileTypeEnum.MultiPath, "multipart/related"),
            new Row(".zip", FileTypeEnum.Download, "application/zip"),
            new Row(".rar", FileTypeEnum.Download, "application/x-rar-compressed"),
            new Row(".7z", FileTypeEnum.Download, "application/x-7z-compressed"),
            new Row(".gz", FileTypeEnum.Download, "application/gzip"),
            new Row(".tar", FileTypeEnum.Download, "application/x-tar"),
            new Row(".pdf", FileTypeEnum.Download, "application/pdf"),
            new Row(".doc", FileTypeEnum.Download, "application/msword"),
            new Row(".docx", FileTypeEnum.Download, "application/vnd.openxmlformats-officedocument.wordprocessingml.document"),
            new Row(".xls", FileTypeEnum.Download, "application/vnd.ms-excel"),
            new Row(".xlsx", FileTypeEnum.Download, "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet"),
            new Row(".apk", FileTypeEnum.Download, "application/vnd.android.package-archive"),
            new Row(".exe", FileTypeEnum.Download, "application/octet-stream"),
        };

        /// <summary>Other names servers use for the types above.</summary>
        internal static readonly Dictionary<string, string> Alias = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "text/javascript", ".js" },
            { "application/x-javascript", ".js" },
            { "text/xml", ".xml" },
            { "image/jpg", ".jpg" },
            { "image/vnd.microsoft.icon", ".ico" },
            { "application/font-woff", ".woff" },
            { "application/x-font-ttf", ".ttf" },
            { "application/x-zip-compressed", ".zip" },
        };
    }
}

namespace DwrUtility.Https
{
    public static class HttpFileTypeUtility
    {
        public static IDictionary<string, FileTypeEnum> GetDictTypeStatic() =>
            FileTypeTable.Rows.ToDictionary(r => r.Ext, r => r.Type, StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Type and extension (with its dot) of a response: from the Content-Type, else from the file name hint or
        /// the URL; with sniff set, an HTML or XML start of content counts too. When nothing tells: Unknown (100)
        /// with an empty extension, which FileTypeDetector treats as it treats null and HarImporter reads without a null check.
        /// </summary>
        public static FileTypeModel GetFileType(string url, string contentType, string content, Func<string> fileNameHint, bool sniff)
        {
            var types = GetDictTypeStatic();
            string urlExt = UrlHelper.GetUrlExtension(url);
            string mime = (contentType ?? string.Empty).Split(';')[0].Trim();
            if (mime.Length > 0 && !mime.Equals("application/octet-stream", StringComparison.OrdinalIgnoreCase))
            {
                var row = FileTypeTable.Rows.FirstOrDefault(r => r.Mime.Equals(mime, StringComparison.OrdinalIgnoreCase));
                string ext = row?.Ext ?? (FileTypeTable.Alias.TryGetValue(mime, out string a) ? a : null);
                if (ext != null)
                {
                    var t = types[ext];
                    // The URL's own extension is kept when it names the same type (".jpeg" stays ".jpeg").
                    if (types.TryGetValue(urlExt, out var ut) && ut == t) ext = urlExt;
                    return new FileTypeModel { FileType = t, Ext = ext };
                }
            }
            foreach (var e in new[] { PathHelper.GetExtension(fileNameHint?.Invoke()), urlExt })
            {
                if (types.TryGetValue(e, out var t)) return new FileTypeModel { FileType = t, Ext = e };
            }
            if (sniff && content != null)
            {
                var c = content.TrimStart('\uFEFF', ' ', '\t', '\r', '\n');
                if (c.IsStartsWith("<!doctype html") || c.IsStartsWith("<html")) return new FileTypeModel { FileType = FileTypeEnum.Html, Ext = ".html" };
                if (c.IsStartsWith("<?xml")) return new FileTypeModel { FileType = FileTypeEnum.Xml, Ext = ".xml" };
            }
            return new FileTypeModel { FileType = FileTypeEnum.Unknown, Ext = string.Empty };
        }

        /// <summary>File name of a Content-Disposition value (filename* first, then filename).</summary>
        public static bool GetFileNameByContentDisposition(string cd, out string name)
        {
            name = null;
            if (string.IsNullOrWhiteSpace(cd)) return false;
            var m = Regex.Match(cd, @"filename\*\s*=\s*([^']*)'[^']*'([^;]+)", RegexOptions.IgnoreCase);
            if (m.Success)
            {
                name = Uri.UnescapeDataString(m.Groups[2].Value.Trim().Trim('"'));
            }
            else
            {
                m = Regex.Match(cd, @"filename\s*=\s*(""([^""]*)""|[^;]+)", RegexOptions.IgnoreCase);
                if (m.Success) name = (m.Groups[2].Success ? m.Groups[2].Value : m.Groups[1].Value).Trim();
            }
            return !string.IsNullOrWhiteSpace(name);
        }
    }
}
