using DwrUtility;
using Microsoft.Web.WebView2.Core;
using System.IO;
using System.Linq;
using Tool.Common;
using Tool.Handler;
using Tool.Models;

namespace Main
{
    internal class ResourceSaver
    {
        internal static void SaveResponse(BrowserModel pm, BrowserView pv, CoreWebView2WebResourceRequest req, Quzai pr, string fu)
        {
            // The same header list feeds RequestFileType.FromHeaders and the FetchDestHeader.Name lookup. sfd is empty when that
            // header is absent.
            var headers = req.Headers.Select(p => new Avec() { name = p.Key, value = p.Value }).ToList();
            var rft = RequestFileType.FromHeaders(headers);
            string sfd = headers.Find(p => p.name.IsEquals(FetchDestHeader.Name))?.value ?? string.Empty;

            SaveRecord(pm, pv, pr, rft, sfd, fu);

            // The status text is set to the request URI even when nothing new was saved.
            pm.Recorder.C.Invoke(req.Uri);
        }

        private static void SaveRecord(BrowserModel pm , BrowserView pv, Quzai pr, FileTypeEnum rft, string sfd,string fu)
        {
            var md = EsetBuilder.Build(pr, fu, rft, out string plh, sfd, pm.StartUri);

            string sourceTemp = pv.WebView.Source.ToString();
            // When this response is the page itself, by exact URL or by UrlDc matching UrlDecoder.Decode of
            // the source, the view tag's B becomes true only for FileType 1.
            if (sourceTemp == md.Url)
            {
                BrowserExt.TagSet(pv.WebView, p => p.B = md.FileType == 1);
            }
            else if (md.UrlDc != null && md.UrlDc.IsEquals(UrlDecoder.Decode(sourceTemp)))
            {
                BrowserExt.TagSet(pv.WebView, p => p.B = md.FileType == 1);
            }

            md.UseRequest = pr.J;

            // Counts and status refresh only when D stored a new record.
            if (TrySave(pm, pr.E, plh, pr.A, md, false))
            {
                ResourceStore.UpdateStatus(pm, md.Url);
            }
        }
        

        /// <summary>
        /// 返回是否是符合返回码的成功数据
        /// </summary>
        /// <param name="hi">是否忽略 content-type 保存</param>
        internal static bool TrySave(BrowserModel pm, string dr, string content, byte[] bts, Eset item, bool hi)
        {
            // Order: status filter, duplicate check, file write, record insert. A rejected status
            // or a duplicate writes nothing.
            if (StatusFilter.Skip(item.StatusCode)) return false;

            //过滤重复文件
            if (DuplicateCheck.IsDuplicate(pm, item))
                return false;

            //写文件
            string fp = string.Format(SavedFilePath.Format, dr, item.FileMd5Len);
            // The file is named by FileMd5Len, so equal content shares one file. An existing file
            // is not rewritten, but a new record can still be added.
            if (!File.Exists(fp))
            {
                // Bytes pass through ContentCleaner.Clean only when hi is false, SecFetchDest is set, and
                // FileTypeReq is 100 or equals FileType. Every other case writes the raw bytes.
                if (hi)
                {
                    File.WriteAllBytes(fp.CreateDirByFilePath(), bts);
                }
                else if (item.FileTypeReq != 100)
                {
                    if(item.FileTypeReq != item.FileType)
                    {
                        File.WriteAllBytes(fp.CreateDirByFilePath(), bts);
                    }
                    else if (item.SecFetchDest)
                    {
                        var cleaned = ContentCleaner.Clean(item, bts);
                        File.WriteAllBytes(fp.CreateDirByFilePath(), cleaned);
                    }
                    else
                    {
                        File.WriteAllBytes(fp.CreateDirByFilePath(), bts);
                    }
                    
                }
                else
                {
                    if (item.SecFetchDest)
                    {
                        var cleaned = ContentCleaner.Clean(item, bts);
                        File.WriteAllBytes(fp.CreateDirByFilePath(), cleaned);
                    }
                    else
                    {
                        File.WriteAllBytes(fp.CreateDirByFilePath(), bts);
                    }


                }
                
            }
            // False when no file exists after the write or when the record insert fails.
            return File.Exists(fp) && ResourceStore.Add(pm, item);
        }
    }
}
