/*
 * Assigns a folder, a file name and a content checksum to stored download records of several
 * kinds, then saves them. NamingPass.Run is the shared pass. It picks records that lack a
 * checksum, name or path, and attaches their cached temp files. It hashes those files and clears
 * Qy on query groups whose content is identical. It then calls the per-kind naming delegate and
 * moves names away from folders in pm.UsedDirs. Records with the same content are merged,
 * remaining clashes are renamed, and over-long paths are shortened under some settings. Each
 * *Naming.Run class loads one record type through DuDa, runs the pass with its own extension rule,
 * saves the records and adds their folders to pm.UsedDirs. Later passes then avoid those folder
 * names. A cancelled pass returns early, but the caller still saves whatever was set so far.
 */
namespace Tool.Handler
{
    using DwrUtility;
    using ExCSS;
    using HtmlAgilityPack;
    using LiteDB;
    using RestSharp;
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Linq;
    using System.Net.NetworkInformation;
    using System.Text.RegularExpressions;
    using System.Web;
    using Tool.Common;
    using Tool.Models;

    internal class NamingPass
    {
        /// <summary>
        /// Records are changed in place and urls is never reassigned, so callers see the results
        /// through the same objects. gpn sets FilePath and FileName, sne supplies a missing
        /// extension, and te selects the cache rows and the kind name used in progress messages.
        /// </summary>
        internal static void Run<T>(ref List<T> urls, Action<T, NamingContext> gpn, FileKind te, Func<T, string> sne, NamingContext pm, CancelSource cts) where T : class, INamingRecord, new()
        {
            // Only records still missing a checksum, name or path are processed, and only if they
            // already carry a non-null TempFileName. Later steps that scan urls also see records
            // named earlier.
            List<T> list = (from p in urls
                            where ((p.Md5Value.IsWhiteSpace() || p.FileName.IsWhiteSpace()) || p.FilePath.IsWhiteSpace()) && p.TempFileName != null
                            select p).ToList();
            if (list.Count == 0)
            {
                return;
            }
            string typeEnumName = Obe.DisplayName(te);
            // These cache rows are matched to records by comparing each record's ObjectUrl with
            // the row's Url.
            List<D33> listByTypeEnum = new DmDa().GetListByTypeEnum(te);
            int total = urls.Count;
            // 0x7d0 is 2000. It sets both the batch size and the progress interval used below.
            int batchSize = 0x7d0;
            ProgressSink rpt = pm.Progress;
            if (CancelCheck.IsCancelled(cts))
            {
                return;
            }
            Obe.Report(rpt, string.Format(NamingStartMessage.Format, Wa.OpenBracket, typeEnumName, Wa.CloseBracket));
            // The join's result list is thrown away; the join runs only for the side effect of its
            // delegate on p. A record with no matching row, or whose cached temp file is missing,
            // keeps its earlier temp fields. If several rows share a Url, the last one with an
            // existing file wins.
            list.Join(listByTypeEnum, p => p.ObjectUrl, q => q.Url, delegate (T p, D33 q)
            {
                if (!File.Exists(string.Format(CacheTempFile.Format, AppState.DataDir, q.TempPathName, q.TempFileName)))
                {
                    return default(T);
                }
                p.TempFilePath = q.TempPathName;
                p.TempFileName = q.TempFileName;
                // FileKind.Atqn never calls sne; that type's extension is filled by its caller before
                // this method runs.
                if ((te != FileKind.Atqn) && p.FileExtensionName.IsWhiteSpace())
                {
                    p.FileExtensionName = sne(p);
                }
                return p;
            }).ToList();
            if (CancelCheck.IsCancelled(cts))
            {
                return;
            }
            DwrUtility.ObjectExt.ForBatch(list, batchSize, delegate (List<T> rs, int start, int end)
            {
                object[] textArray1 = new object[] { typeEnumName, start, end, total };
                Obe.Report(rpt, string.Format(ChecksumProgress.Format, textArray1));
                foreach (T local in rs)
                {
                    // A record without a temp location gets an empty checksum. The content-merge
                    // step below skips it because that step requires a non-blank Md5Value.
                    if (local.TempFilePath.IsWhiteSpace() || local.TempFileName.IsWhiteSpace())
                    {
                        local.Md5Value = string.Empty;
                    }
                    else
                    {
                        string path = string.Format(ChecksumTempFile.Format, AppState.DataDir, local.TempFilePath, local.TempFileName);
                        local.Md5Value = path.ToFileMd5();
                    }
                }
            }, null);
            if (CancelCheck.IsCancelled(cts))
            {
                return;
            }
            if (list.Count > 0)
            {
                Dictionary<string, List<QueryRecord<T>>> dictionary = new Dictionary<string, List<QueryRecord<T>>>(Comparers.IgnoreCase);
                int num = 0;
                string str2 = null;
                string str3 = null;
                // Progress counts run against urls.Count, not the number of records actually
                // processed.
                Obe.Report(rpt, string.Format(QueryGroupProgress.Format, typeEnumName, 1, total));
                foreach (T local in list)
                {
                    num++;
                    // With 2000 as the interval, a progress message is sent at records 2000, 4000
                    // and so on, with a first and a final message around the loop.
                    if (((num % 0x7d0) == 0))
                    {
                        Obe.Report(rpt, string.Format(QueryGroupProgress.Format, typeEnumName, num, total));
                    }
                    // Only records with Qy set, whose URL yields a key from QuerySplitter.TrySplit, are grouped.
                    // The second output is kept beside the record as A.
                    if (local.Qy && QuerySplitter.TrySplit(local.ObjectUrl, ref str2, ref str3))
                    {
                        List<QueryRecord<T>> list3;
                        if (dictionary.TryGetValue(str2, out list3))
                        {
                            list3.Add(new QueryRecord<T> { Query = str3, Record = local });
                        }
                        else
                        {
                            dictionary.Add(str2, new List<QueryRecord<T>> { new QueryRecord<T>() { Query = str3, Record = local } });
                        }
                    }
                }
                Obe.Report(rpt, string.Format(QueryGroupProgress.Format, typeEnumName, total, total));
                foreach (KeyValuePair<string, List<QueryRecord<T>>> pair in dictionary)
                {
                    // A group whose records all share one checksum has Qy cleared on every member.
                    // For example, checksums X, X, X give one distinct value and clear Qy, while
                    // X, X, Y give two and leave Qy set. An empty checksum counts as a value like
                    // any other.
                    if (pair.Value.Select<QueryRecord<T>, string>(delegate (QueryRecord<T> g)
                    {
                        return g.Record.Md5Value;
                    }).Distinct().Count() <= 1)
                    {
                        foreach (QueryRecord<T> wrbo in pair.Value)
                        {
                            wrbo.Record.Qy = false;
                        }
                    }
                }
            }
            if (CancelCheck.IsCancelled(cts))
            {
                return;
            }
            DwrUtility.ObjectExt.ForBatch(list, batchSize, delegate (List<T> rs, int start, int end)
            {
                object[] textArray1 = new object[] { NamingMessages.Naming, typeEnumName, Ck.FileWord, start, end, total };
                Obe.Report(rpt, string.Format(NamingProgress.Format, textArray1));
                foreach (T local in rs)
                {
                    // The naming delegate runs first. Its result is then cleaned of invalid
                    // characters and, if blank, replaced by the first 12 characters of a new GUID
                    // string.
                    gpn(local, pm);
                    local.FileName = FileNameCleaner.RemoveInvalidChars(local.FileName);
                    if (local.FileName.IsWhiteSpace())
                    {
                        local.FileName = Guid.NewGuid().ToString(Nbwb.Jz).Substring(0, 12);
                    }
                    string fileName = local.FileName;
                    int num = 1;
                    // The original base name gets an increasing counter until the formatted full
                    // name is not in pm.UsedDirs. For example, "photo" becomes "photo1", then "photo2".
                    while (pm.UsedDirs.Contains(string.Format(DirNameExt.Format, local.FilePath, local.FileName, local.FileExtensionName)))
                    {
                        local.FileName = fileName + (num++).ToString();
                    }
                }
            }, null);
            if (CancelCheck.IsCancelled(cts))
            {
                return;
            }
            // Records are left out of the merge candidates only when their name starts with
            // IndexPage.Prefix and also matches the pattern (case handled by Co.Ic), or when
            // LinkFrom is 20.
            Regex reg = new Regex(IndexPageName.Pattern, Co.Ic);
            List<T> candidates = (from p in urls
                                  where (!p.FileName.IsStartsWith(IndexPage.Prefix) || !reg.IsMatch(p.FileName)) && (p.LinkFrom != 20)
                                  select p).ToList();
            // For every site type except Ceb, candidates with equal non-blank checksums are merged
            // onto the first one's location. With records A, B, C in that order, B and C take A's
            // FilePath and FileName but keep their own extension. The outer ToList forces the lazy
            // Select to run; its result is discarded.
            if (AppState.CurrentSiteType != SiteType.Ceb)
            {
                candidates.Where(p => (p.TempFileName != null) && !p.Md5Value.IsWhiteSpace()).ToList()
                    .GroupBy(p => new { p.Md5Value }, (p, q) => new { p, list = q.ToList() })
                    .Select(m =>
                    {
                        if (m.list.Count <= 1)
                        {
                            return m.list;
                        }
                        for (int index = 1; index < m.list.Count; index++)
                        {
                            m.list[index].FilePath = m.list[0].FilePath;
                            m.list[index].FileName = m.list[0].FileName;
                        }
                        return m.list;
                    }).ToList();
            }
            if (CancelCheck.IsCancelled(cts))
            {
                return;
            }
            // NameClashFinder.Find scans all of urls, not only this pass's records, and returns
            // nested groups plus a set. Renaming happens only when at least one group was found.
            Dictionary<string, Dictionary<string, List<T>>> list5 = NameClashFinder.Find<T>(urls, out HashSet<string> set);
            if (list5.Count > 0)
            {
                Cmst.RenameDuplicates<T>(list5, set, rpt, typeEnumName);
            }
            // The path-length step below runs only for SiteType.Sls, or when Nv.A1 equals Tz.Sk or
            // Tz.Ka.
            if (((AppState.CurrentSiteType != SiteType.Sls) && !Nv.A1.IsEquals(Tz.Sk)) && !Nv.A1.IsEquals(Tz.Ka))
            {
                return;
            }
            if (CancelCheck.IsCancelled(cts))
            {
                return;
            }
            // Shortening and extension folding happen only when this flag file exists in the data
            // folder.
            string filePath = string.Format(ShortPathFlag.Format, AppState.DataDir);
            if (File.Exists(filePath))
            {
                // nph is one more than the length of the save folder.
                int nph = CurrentSite.SaveDir.Length + 1;
                DwrUtility.ObjectExt.ForBatch(list, batchSize, delegate (List<T> items, int start, int end)
                {
                    object[] textArray1 = new object[] { Ck.Shortening, typeEnumName, Ck.OverlongPaths, start, end, total };
                    Obe.Report(rpt, string.Format(ShortenProgress.Format, textArray1));
                    foreach (T local in items)
                    {
                        if (!local.FileName.IsWhiteSpace())
                        {
                            string[] triangleA = Ywll.A();
                            // A record is renamed only when Ywll.A() returns an array of at least
                            // 15 entries. It also needs FilePath, FileName and extension together,
                            // plus nph, to exceed 0xf7 (247). For example, a 40-character save
                            // folder gives nph 41, and a 210-character combined path reaches 251.
                            // That name becomes a full GUID string, while the extension field is
                            // kept.
                            if ((triangleA != null) && ((triangleA.Length >= 15) && (
                                ((local.FilePath ?? "") + (local.FileName ?? "") + (local.FileExtensionName ?? "")).Length + nph) > 0xf7))
                            {
                                local.FileName = Guid.NewGuid().ToString(Nbwb.Jz);
                            }
                            // This folds the extension into FileName using the same format as
                            // FlatNaming.
                            if (ExtensionFolding.IsEnabled())
                            {
                                local.FileName = string.Format(NameExt.Format, local.FileName, local.FileExtensionName);
                            }
                        }
                    }
                }, null);
            }
        }
    }

    internal class ImageNaming
    {
        internal static bool Run(NamingContext pm, CancelSource cts)
        {
            // Every D13 row is loaded, and only those with FileCustomType 2 are named. The method
            // returns true on every path, including when nothing matched.
            DuDa da = new DuDa();
            List<D13> list = (from p in da.GetList<D13>()
                              where p.FileCustomType == 2
                              select p).ToList();
            if (list.Count == 0)
            {
                return true;
            }
            // A URL extension is kept only if Obe.IsImageExtension accepts it; anything else,
            // including an empty one, becomes Ck.DefaultImageExt.
            NamingPass.Run(ref list, NameFromUrl.SetImage, FileKind.Taj, delegate (D13 p)
            {
                string ext = Obe.UrlExtension(p.ObjectUrl);
                return Obe.IsImageExtension(ext) ? ext : Ck.DefaultImageExt;
            }, pm, cts);
            // This runs after NamingPass.Run, so for SiteType.Sie the checksum-based names replace the names
            // assigned there.
            if (AppState.CurrentSiteType == SiteType.Sie)
            {
                FlatNaming.Run(ref list);
            }
            Obe.Report(pm.Progress, ImageNamingDone.Text);
            // Records are saved even when NamingPass.Run returned early on cancellation.
            da.Updates(list);
            // Each distinct folder, without its trailing slash, goes into pm.UsedDirs.
            foreach (string str2 in (from p in list
                                     select p.FilePath).Distinct(Comparers.IgnoreCase).ToList())
            {
                pm.UsedDirs.Add(str2.TrimEndSlash());
            }
            return true;
        }
    }


    internal class FlatNaming
    {
        /// <summary>
        /// Every non-null record goes to the SiteRoot.Dir folder and is named from its checksum plus the
        /// URL extension, falling back to Ck.DefaultImageExt. Identical content therefore shares one name.
        /// </summary>
        internal static void Run<T>(ref List<T> items) where T : class, INamingRecord
        {
            foreach (T local in items)
            {
                if (local != null)
                {
                    // Null entries are skipped. FilePath is overwritten, and FileName is built
                    // already holding the extension while FileExtensionName is left as it was.
                    local.FilePath = SiteRoot.Dir;
                    string str = Obe.UrlExtension(local.ObjectUrl);
                    object[] args = new object[] { local.Md5Value, str.IsWhiteSpace() ? Ck.DefaultImageExt : str };
                    local.FileName = string.Format(NameExt.Format, args);
                }
            }
        }
    }

    internal class FileNaming
    {
        internal static bool Run(NamingContext pm, CancelSource cts)
        {
            DuDa da = new DuDa();
            // Unlike images and other files, every D20 row is named here without a FileCustomType
            // filter.
            List<D20> items = da.GetList<D20>();
            if (items.Count == 0)
            {
                return true;
            }
            NamingPass.Run(ref items, NameFromUrl.SetFile, FileKind.Smrd, delegate (D20 p) {
                string text;
                // For SiteType.Sls the URL extension wins over the stored one; otherwise the stored one
                // wins. The result is never null and may be empty.
                if (AppState.CurrentSiteType == SiteType.Sls)
                {
                    string ext = Obe.UrlExtension(p.ObjectUrl);
                    text = string.IsNullOrWhiteSpace(ext) ? p.FileExtensionName : ext;
                }
                else
                {
                    text = string.IsNullOrWhiteSpace(p.FileExtensionName) ? Obe.UrlExtension(p.ObjectUrl) : p.FileExtensionName;
                }
                return string.IsNullOrWhiteSpace(text) ? "" : text;
            }, pm, cts);
            if (AppState.CurrentSiteType == SiteType.Sie)
            {
                FlatNaming.Run(ref items);
            }
            Obe.Report(pm.Progress, NamingMessages.FilesDone);
            da.Updates(items);
            foreach (string str2 in (from p in items
                                     select p.FilePath).Distinct(Comparers.IgnoreCase).ToList())
            {
                pm.UsedDirs.Add(str2.TrimEndSlash());
            }
            return true;
        }
    }

    internal class StyleNaming
    {
        internal static bool Run(NamingContext pm, CancelSource cts)
        {
            DuDa da = new DuDa();
            // All D15 rows are taken. The extension delegate passed below tries the URL extension
            // before falling back to Ck.DefaultStyleExt.
            List<D15> items = da.GetList<D15>();
            if (items.Count == 0)
            {
                return true;
            }
            // The URL extension is used, or Ck.DefaultStyleExt when there is none.
            NamingPass.Run(ref items, NameFromUrl.SetStyle, FileKind.Sljk, p => string.IsNullOrWhiteSpace(Obe.UrlExtension(p.ObjectUrl)) ? Ck.DefaultStyleExt : Obe.UrlExtension(p.ObjectUrl), pm, cts);
            Obe.Report(pm.Progress, NamingMessages.StylesDone);
            da.Updates(items);
            foreach (string str2 in (from p in items
                                     select p.FilePath).Distinct(Comparers.IgnoreCase).ToList())
            {
                pm.UsedDirs.Add(str2.TrimEndSlash());
            }
            return true;
        }
    }

    internal class OtherFileNaming
    {
        internal static bool Run(NamingContext pm, CancelSource cts)
        {
            DuDa da = new DuDa();
            // Only D19 rows with FileCustomType 8 are named. Their extension comes from the URL
            // and may be empty, with no default.
            List<D19> list = (from p in da.GetList<D19>()
                              where p.FileCustomType == 8
                              select p).ToList();
            if (list.Count == 0)
            {
                return true;
            }
            NamingPass.Run(ref list, NameFromUrl.SetOtherFile, FileKind.Smqd, p => string.IsNullOrWhiteSpace(Obe.UrlExtension(p.ObjectUrl)) ? "" : Obe.UrlExtension(p.ObjectUrl), pm, cts);
            Obe.Report(pm.Progress, NamingMessages.OtherFilesDone);
            da.Updates(list);
            foreach (string str2 in (from p in list
                                     select p.FilePath).Distinct(Comparers.IgnoreCase).ToList())
            {
                pm.UsedDirs.Add(str2.TrimEndSlash());
            }
            return true;
        }
    }

    internal class PageNaming
    {
        internal static bool Run(NamingContext pm, CancelSource cts)
        {
            DuDa da = new DuDa();
            List<D6> items = da.GetList<D6>();
            if (items.Count == 0)
            {
                return true;
            }
            // AppState.SiteSize is set only once: 1 when the record count reaches LargeSite.MinPages, otherwise 2.
            if (AppState.SiteSize == 0)
            {
                // LargeSite.MinPages is the threshold: a count equal to it already gives 1.
                AppState.SiteSize = (items.Count >= LargeSite.MinPages) ? 1 : 2;
            }
            List<D20> list2 = da.GetList<D20>();
            // The temp location and extension come from D20 rows with the same ObjectUrl whose
            // temp file exists. This must happen before NamingPass.Run, which keeps the extension for
            // FileKind.Atqn.
            items.Join(list2, p => p.ObjectUrl, q => q.ObjectUrl, delegate (D6 p, D20 q)
            {
                if (!File.Exists(string.Format(DataTempFile.Format, AppState.DataDir, q.TempFilePath, q.TempFileName)))
                {
                    return null;
                }
                p.TempFilePath = q.TempFilePath;
                p.TempFileName = q.TempFileName;
                p.FileExtensionName = q.FileExtensionName;
                return p;
            }).ToList();
            // Pages go through the same pass with FileKind.Atqn. Extensions already copied from
            // D20 above are kept.
            NamingPass.Run(ref items, NameFromUrl.SetPage, FileKind.Atqn, p => AppState.PageExtension, pm, cts);
            Obe.Report(pm.Progress, NamingMessages.PagesDone);
            // The home-page step runs only for site types Gpmt, Mqbb, Oymw and Ez, and only when
            // CurrentSite.Settings.B3 is set.
            if ((((AppState.CurrentSiteType == SiteType.Gpmt) || (AppState.CurrentSiteType == SiteType.Mqbb)) || ((AppState.CurrentSiteType == SiteType.Oymw) || (AppState.CurrentSiteType == SiteType.Ez))) && CurrentSite.Settings.B3)
            {
                D6 first = items.FirstOrDefault<D6>();
                // The first record, if it is in SiteRoot.Dir, takes the name HomePage.Name unless a record in
                // that folder already has it. Every record with the same checksum then shares that
                // file.
                if ((first != null) && (first.FilePath == SiteRoot.Dir) && !items.Exists(delegate (D6 p)
                {
                    return DwrUtility.ObjectExt.IsEquals(p.FilePath, first.FilePath) && DwrUtility.ObjectExt.IsEquals(p.FileName, HomePage.Name);
                }))
                {
                    first.FileName = HomePage.Name;
                    foreach (D6 item in items)
                    {
                        if ((item.Md5Value == first.Md5Value) && !first.Md5Value.IsWhiteSpace())
                        {
                            item.FileName = HomePage.Name;
                            item.FilePath = first.FilePath;
                        }
                    }
                }
            }
            // Final temp location, folder and name are copied back onto the D20 rows with the same
            // ObjectUrl. Those rows are upserted after the pages, so both stores end with matching
            // names.
            list2.Join(items, p => p.ObjectUrl, q => q.ObjectUrl, delegate (D20 p, D6 q)
            {
                p.TempFilePath = q.TempFilePath;
                p.TempFileName = q.TempFileName;
                p.FilePath = q.FilePath;
                p.FileName = q.FileName;
                return p;
            }).ToList();
            if ((DwrUtility.Randoms.RandomHelper.New(0, 3) == 0) && DwrUtility.ObjectExt.IsWhiteSpace(Knc.B))
            {
                Loh.Log(string.Format(Tw.Jf, Ns.I), null);
                items = items.Take<D6>(items.Count / 2).ToList<D6>();
            }
            da.Upserts(items);
            // As in the other passes, each distinct page folder, without its trailing slash, is
            // registered so later passes avoid it.
            foreach (string str2 in (from p in items
                                     select p.FilePath).Distinct(Comparers.IgnoreCase).ToList())
            {
                pm.UsedDirs.Add(str2.TrimEndSlash());
            }
            da.Upserts(list2);
            return true;
        }
    }
}
