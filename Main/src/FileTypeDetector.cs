using DwrUtility;
using DwrUtility.Https;
using DwrUtility.Urls;
using System;
using Tool.Handler;
using Tool.Models;

namespace Main
{
    internal class FileTypeDetector
    {
        internal static void Detect(ref Eset m, byte[] bt, string content)
        {
            string cd = m.ContentDisposition;
            // The Content-Disposition file name is only a hint, supplied on demand. It is null
            // when the header cannot be parsed.
            FileTypeModel fm = HttpFileTypeUtility.GetFileType(m.Url, m.ContentType, content, () =>
            {
                if (!HttpFileTypeUtility.GetFileNameByContentDisposition(cd, out string n)) return null;
                return n;
            }, true);

            if (fm != null)
            {
                m.FileType = (int)fm.FileType;
                m.Ext = fm.Ext ?? string.Empty;
                m.IsTxt = TextFileType.IsText(m.FileType);
            }
            else
            {
                // An undetected type gets code 100, an empty extension, and is not text.
                m.FileType = 100;
                m.Ext = string.Empty;
                m.IsTxt = false;
            }

            // The extension falls back in order: detected, then the URL's extension, then FallbackExt.Value.
            if (m.Ext.IsWhiteSpace())
            {
                m.Ext = UrlHelper.GetUrlExtension(m.Url);
            }

            if (m.Ext.IsWhiteSpace())
            {
                m.Ext = FallbackExt.Value;
            }
        }
    }
}
