using DwrRestSharp;
using DwrUtility;
using DwrUtility.Https;
using Tool.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Tool.Handler;
using Tool.Models;

namespace Main
{
    internal class HarImporter
    {
        /// <summary>
        /// Blank text returns a result carrying only a message, with no URL list. Parsing and
        /// saving run on a thread-pool thread so the caller's thread stays free.
        /// </summary>
        internal static async Task<HarImportResult> ImportAsync(BrowserModel pm, string txt)
        {
            if (txt.IsWhiteSpace())
            {
                return new HarImportResult { Message = HarEmptyMsg.Text };
            }

            return await Task.Run(() =>
            {
                var a = Parse(txt, pm.StartUri);
                // Null means the text did not parse or held no log entries.
                if (a == null)
                {
                    return new HarImportResult { Message = HarUnreadableMsg.Text };
                }
                // Entries in a.B have no usable body. NoContentEntryStore.AddNew stores those not already recorded and
                // returns only those, so repeats from earlier imports are not reported again.
                var es = NoContentEntryStore.AddNew(a.EmptyEntries);

                return SaveEntries(a.Resources, pm, es);
            });
        }

        /// <summary>
        /// Only entries whose Url passes IsRecordableUrl are tried. An entry counts as saved only when both
        /// SiteHelper.InScope and ResourceSaver.TrySave succeed. Only a false SiteHelper.InScope records a failure, so a false ResourceSaver.TrySave is
        /// neither counted nor reported.
        /// </summary>
        private static HarImportResult SaveEntries(List<HarResource> list, BrowserModel pm, List<Kppf> es)
        {
            if (!list.HasRow())
            {
                // Even with nothing to save, the entries without content are still reported.
                return BuildResult(0, null, null, es);
            }

            var dir = string.Format(FilesFolderPath.Format, Gv.SiteDataDir).CreateDir();
            var failures = new List<KeyValue<string, int>>();
            var urls = new List<string>();
            var nb = 0;
            foreach (var item in list)
            {
                var ns = item.Record;
                if (ns.Url.IsRecordableUrl())
                {
                    HostStore.AddHost(pm, ns.Url.ToUri());
                    var dl = item.Record.ContentType.IsContains(HarHtmlContentType.Value);
                    if (SiteHelper.InScope(pm, ns.Url, out _, out var ft, dl))
                    {
                        if (ResourceSaver.TrySave(pm, dir, item.HeadText, item.Body, ns, true))
                        {
                            urls.Add(ns.Url);
                            nb++;
                        }
                    }
                    else
                    {
                        failures.Add(new KeyValue<string, int>(ns.Url, ft));
                    }
                }
            }
            var msg = FormatFailures(failures);
            return BuildResult(nb, msg, urls, es);
        }

        private static HarImportResult BuildResult(int nb, string msg, List<string> us, List<Kppf> es)
        {
            // The total adds saved files and entries without content, e.g. 3 saved and 2 without
            // content report 5.
            var li = new List<string> { string.Format(HarImportedMsg.Format, nb + es.Count) };
            if (es.Count > 0)
            {
                li.Add(string.Empty);
                li.Add(HarNoContentHeading.Text);
                li.AddRange(es.Select(p => p.Url));
            }
            li.Add(msg);
            return new HarImportResult { Message = li.ToStr(HarMessageSep.Value), SavedUrls = us };
        }

        /// <summary>
        /// Only failure codes 1, 2 and 3 appear in the text, each under its own heading. Returns
        /// null when none of them occur.
        /// </summary>
        private static string FormatFailures(List<KeyValue<string, int>> epts)
        {
            var ss = new List<string>();
            AddFailureGroup(ref ss, epts, HarInvalidUrlHeading.Text, 1);
            AddFailureGroup(ref ss, epts, HarOutOfScopeHeading.Text, 2);
            AddFailureGroup(ref ss, epts, HarOtherHeading.Text, 3);
            if (ss.Count <= 0)
            {
                return null;
            }
            return ss.ToStr(HarGroupSep.Value);
        }

        private static void AddFailureGroup(ref List<string> ms, List<KeyValue<string, int>> epts, string tt, int t)
        {
            // Distinct makes a URL that failed several times with the same code list and count
            // once.
            var li = epts.Where(p => p.Value == t).Select(p => p.Key).Distinct().ToList();
            if (li.Count > 0)
            {
                ms.Add(string.Format(HarFailureGroupFormat.Format, tt, li.Count, li.ToStr(HarUrlListSep.Value)));
            }
        }

        /// <summary>
        /// Returns null when the log or its entries are missing. A method matching neither constant
        /// maps to 0.
        /// </summary>
        internal static HarParseResult Parse(string txt, Uri hu)
        {
            var tj = txt.Tod<HarFile>();
            if (tj?.log == null)
            {
                return null;
            }

            var li = tj.log.entries;
            if (!li.HasRow())
            {
                return null;
            }

            var dict = tj.log.pages.ToDict(p => p.id, p => p.title);

            var da = new List<HarResource>();
            var ck = new List<Kppf>();
            foreach (var item in li)
            {
                var md = 0;
                if (item.request.method.IsEquals(HarGetVerb.Name))
                {
                    md = 1;
                }
                else if (item.request.method.IsEquals(HarPostVerb.Name))
                {
                    md = 2;
                }

                var ct = item.response.content;
                var bs = DecodeContent(ct);
                var req = item.request;
                var tr = RequestFileType.FromHeaders(req?.headers);
                // An entry with no decodable body, a non-empty response, a request and a status
                // outside RedirectCodes.All() is set aside rather than saved.
                if (bs == null && !RedirectCodes.All().Contains(item.response.status) && req != null && ct != null && ct.size > 0)
                {
                    var model = new Kppf
                    {
                        _id = 0,
                        Method = md,
                        Url = req.url,
                        PostData = req.postData,
                        Headers = req.headers,
                        MimeType = ct.mimeType,
                        Text = ct.text,
                        Encoding = ct.encoding,
                        Size = ct.size,
                        FileTypeReq = (int)tr
                    };

                    var ft = HttpFileTypeUtility.GetFileType(model.Url, model.MimeType, string.Empty, () => null, true);
                    model.Ft = (int)ft.FileType;
                    // Hc is only a bucket key. NoContentEntryStore.IsSame confirms equality field by field, so a hash
                    // collision never merges distinct entries.
                    model.Hc = string.Format(EmptyEntryHashFormat.Format, model.Method, model.Url, model.MimeType, model.Size, model.PostData?.mimeType, model.PostData?.text).GetHashCode();
                    ck.Add(model);
                    continue;
                }
                // The remaining bodiless entries, such as those with size 0 or a listed status,
                // are saved with an empty body.
                if (bs == null)
                {
                    bs = Encoding.UTF8.GetBytes(string.Empty);
                }
                // A relative redirect target is resolved against the request URL.
                var nm = item.response.redirectURL.IsWhiteSpace() ? null : ResolveUrl(item.request.url, item.response.redirectURL);
                var hs = new Quzai
                {
                    A = bs,
                    B = ct?.mimeType,
                    C = string.Empty,
                    D = item.response.status,
                    G = nm,
                    H = item.request.url,
                    I = (RequestMethod)md,
                    F = item.request.postData?.text ?? string.Empty
                };

                var gt = req.headers?.Find(p => p.name.IsEquals(FetchDestHeader.Name))?.value ?? string.Empty;
                // A missing or unknown page reference yields an empty title.
                var fl = item.pageref.HasValue() && dict.TryGetValue(item.pageref, out var bi) ? bi : string.Empty;
                var et = EsetBuilder.Build(hs, fl, tr, out var path, gt, hu);
                var dsv = new HarResource
                {
                    Body = bs,
                    Record = et,
                    HeadText = path,
                };
                da.Add(dsv);
            }

            return new HarParseResult { Resources = da, EmptyEntries = ck };
        }

        /// <summary>
        /// Returns null if either URL is blank. Returns b unchanged when a does not parse as a URI.
        /// </summary>
        internal static string ResolveUrl(string a, string b)
        {
            if (a.IsWhiteSpace())
            {
                return null;
            }
            if (b.IsWhiteSpace())
            {
                return null;
            }

            var dc = a.ToUri();
            if (dc == null)
            {
                return b;
            }
            return dc.PathToUrl(b);
        }

        /// <summary>
        /// Returns null only when there is no text. Malformed base64 throws FormatException, which
        /// propagates out of A.
        /// </summary>
        private static byte[] DecodeContent(HarContent a)
        {
            if (a?.text == null)
            {
                return null;
            }
            if (a.encoding.IsEquals(HarEncoding.Value))
            {
                return Convert.FromBase64String(a.text);
            }

            var bs = Encoding.UTF8.GetBytes(a.text);
            // A leading UTF-8 byte order mark is dropped so it does not end up in the saved file.
            if (!bs.RemoveUtf8Bom(out var vs))
            {
                return bs;
            }
            return vs;
        }
    }
}
