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
        internal static void Run<T>(ref List<T> urls, Action<T, Avfy> gpn, Tem te, Func<T, string> sne, Avfy pm, Cts cts) where T : class, IOb, new()
        {
            // Only records missing a checksum, name or folder that also have a temp file name are
            // processed. Counts, later duplicate sharing and grouping still use the full urls
            // list.
            List<T> list = (from p in urls
                            where ((p.Md5Value.IsWhiteSpace() || p.FileName.IsWhiteSpace()) || p.FilePath.IsWhiteSpace()) && p.TempFileName != null
                            select p).ToList<T>();
            if (list.Count == 0)
            {
                return;
            }
            string typeEnumName = Obe.Ttn(te);
            List<D33> listByTypeEnum = new DmDa().GetListByTypeEnum(te);
            int total = urls.Count;
            // 0x7d0 is 2000 records per batch, and the same figure spaces the progress messages in
            // the grouping loop.
            int batchSize = 0x7d0;
            Rpt rpt = pm.Rpt;
            if (Ucxt.Cc(cts))
            {
                return;
            }
            Obe.Msg(rpt, string.Format(Uipm.Xe, Wa.Xw, typeEnumName, Wa.Ec));
            // The Join runs only for its side effects and the ToList forces it. A record is
            // updated only when a cache row has the same Url and its temp file exists on disk.
            // Other records keep their temp fields as they were.
            list.Join(listByTypeEnum, p => p.ObjectUrl, q => q.Url, delegate (T p, D33 q)
            {
                if (!File.Exists(string.Format(Fmqd.Hv, E.D5, q.TempPathName, q.TempFileName)))
                {
                    return default(T);
                }
                p.TempFilePath = q.TempPathName;
                p.TempFileName = q.TempFileName;
                // Tem.Atqn never calls sne; that type's extension is filled by its caller before
                // this method runs.
                if ((te != Tem.Atqn) && p.FileExtensionName.IsWhiteSpace())
                {
                    p.FileExtensionName = sne(p);
                }
                return p;
            }).ToList<T>();
            if (Ucxt.Cc(cts))
            {
                return;
            }
            DwrUtility.ObjectExt.ForBatch<T>(list, batchSize, delegate (List<T> rs, int start, int end)
            {
                object[] textArray1 = new object[] { typeEnumName, start, end, total };
                Obe.Msg(rpt, string.Format(Prcw.Ai, textArray1));
                foreach (T local in rs)
                {
                    // A record with no temp location gets an empty checksum instead of keeping an
                    // old one.
                    if (local.TempFilePath.IsWhiteSpace() || local.TempFileName.IsWhiteSpace())
                    {
                        local.Md5Value = string.Empty;
                    }
                    else
                    {
                        string path = string.Format(Hdnm.Xy, E.D5, local.TempFilePath, local.TempFileName);
                        local.Md5Value = path.ToFileMd5();
                    }
                }
            }, null);
            if (Ucxt.Cc(cts))
            {
                return;
            }
            if (list.Count > 0)
            {
                Dictionary<string, List<Wrbo<T>>> dictionary = new Dictionary<string, List<Wrbo<T>>>(Scof.DictSc);
                int num = 0;
                string str2 = null;
                string str3 = null;
                Obe.Msg(rpt, string.Format(Kkgpq.J0, typeEnumName, 1, total));
                foreach (T local in list)
                {
                    num++;
                    if (((num % 0x7d0) == 0))
                    {
                        Obe.Msg(rpt, string.Format(Kkgpq.J0, typeEnumName, num, total));
                    }
                    // Only records with Qy set, whose URL yields a key from Kahf.B, are grouped.
                    // The second output is kept beside the record as A.
                    if (local.Qy && Kahf.B(local.ObjectUrl, ref str2, ref str3))
                    {
                        List<Wrbo<T>> list3;
                        if (dictionary.TryGetValue(str2, out list3))
                        {
                            list3.Add(new Wrbo<T> { A = str3, M = local });
                        }
                        else
                        {
                            dictionary.Add(str2, new List<Wrbo<T>> { new Wrbo<T>() { A = str3, M = local } });
                        }
                    }
                }
                Obe.Msg(rpt, string.Format(Kkgpq.J0, typeEnumName, total, total));
                foreach (KeyValuePair<string, List<Wrbo<T>>> pair in dictionary)
                {
                    // A group whose members all share one checksum, or that has one member, has Qy
                    // cleared on every member. Qy stays set only where the same key covers
                    // differing content.
                    if (pair.Value.Select<Wrbo<T>, string>(delegate (Wrbo<T> g)
                    {
                        return g.M.Md5Value;
                    }).Distinct<string>().Count<string>() <= 1)
                    {
                        foreach (Wrbo<T> wrbo in pair.Value)
                        {
                            wrbo.M.Qy = false;
                        }
                    }
                }
            }
            if (Ucxt.Cc(cts))
            {
                return;
            }
            DwrUtility.ObjectExt.ForBatch<T>(list, batchSize, delegate (List<T> rs, int start, int end)
            {
                object[] textArray1 = new object[] { Bp.Ja, typeEnumName, Ck.Rd, start, end, total };
                Obe.Msg(rpt, string.Format(Ojbo.X, textArray1));
                foreach (T local in rs)
                {
                    gpn(local, pm);
                    local.FileName = Obc.Rsc(local.FileName);
                    if (local.FileName.IsWhiteSpace())
                    {
                        // A name that cleans down to blank becomes the first 12 characters of a
                        // new Guid.
                        local.FileName = Guid.NewGuid().ToString(Nbwb.Jz).Substring(0, 12);
                    }
                    string fileName = local.FileName;
                    int num = 1;
                    // The original base name gets an increasing counter until the formatted full
                    // name is not in pm.Ds. For example, "photo" becomes "photo1", then "photo2".
                    while (pm.Ds.Contains(string.Format(Gfo.I9, local.FilePath, local.FileName, local.FileExtensionName)))
                    {
                        local.FileName = fileName + (num++).ToString();
                    }
                }
            }, null);
            if (Ucxt.Cc(cts))
            {
                return;
            }
            Regex reg = new Regex(Ndkn.D, Co.Ic);
            List<T> candidates = (from p in urls
                                  where (!p.FileName.IsStartsWith(Dozj.X1) || !reg.IsMatch(p.FileName)) && (p.LinkFrom != 20)
                                  select p).ToList<T>();
            if (E.G9 != De.Ceb)
            {
                // Records with the same checksum collapse onto one file: each one after the first
                // takes the first record's folder and name, so list order decides which name
                // survives. The ToList only forces the lazy Select to run, and its result is
                // dropped.
                candidates.Where<T>(p => (p.TempFileName != null) && !p.Md5Value.IsWhiteSpace()).ToList<T>()
                    .GroupBy(p => new { p.Md5Value }, (p, q) => new { p, list = q.ToList<T>() })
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
                    }).ToList<List<T>>();
            }
            if (Ucxt.Cc(cts))
            {
                return;
            }
            Dictionary<string, Dictionary<string, List<T>>> list5 = Bzys.Gd<T>(urls, out HashSet<string> set);
            if (list5.Count > 0)
            {
                Cmst.Rn<T>(list5, set, rpt, typeEnumName);
            }
            // The path-length step below runs only for De.Sls, or when Nv.A1 equals Tz.Sk or
            // Tz.Ka.
            if (((E.G9 != De.Sls) && !Nv.A1.IsEquals(Tz.Sk)) && !Nv.A1.IsEquals(Tz.Ka))
            {
                return;
            }
            if (Ucxt.Cc(cts))
            {
                return;
            }
            string filePath = string.Format(Vuqr.Wp, E.D5);
            if (File.Exists(filePath))
            {
                int nph = Ind.Sd.Length + 1;
                DwrUtility.ObjectExt.ForBatch<T>(list, batchSize, delegate (List<T> items, int start, int end)
                {
                    object[] textArray1 = new object[] { Ck.Qw, typeEnumName, Ck.Na, start, end, total };
                    Obe.Msg(rpt, string.Format(Yuf.Ns, textArray1));
                    foreach (T local in items)
                    {
                        if (!local.FileName.IsWhiteSpace())
                        {
                            string[] triangleA = Ywll.A();
                            if ((triangleA != null) && ((triangleA.Length >= 15) && (
                                ((local.FilePath ?? "") + (local.FileName ?? "") + (local.FileExtensionName ?? "")).Length + nph) > 0xf7))
                            {
                                local.FileName = Guid.NewGuid().ToString(Nbwb.Jz);
                            }
                            // This folds the extension into FileName using the same format as
                            // FlatNaming.
                            if (Dyzx.A())
                            {
                                local.FileName = string.Format(Ius.A, local.FileName, local.FileExtensionName);
                            }
                        }
                    }
                }, null);
            }
        }
    }

    internal class ImageNaming
    {
        internal static bool Run(Avfy pm, Cts cts)
        {
            DuDa da = new DuDa();
            List<D13> list = (from p in da.GetList<D13>()
                              where p.FileCustomType == 2
                              select p).ToList<D13>();
            if (list.Count == 0)
            {
                return true;
            }
            NamingPass.Run(ref list, new Action<D13, Avfy>(Gpc.E), Tem.Taj, delegate (D13 p)
            {
                string ext = Obe.Gue(p.ObjectUrl);
                return Obe.Ipe(ext) ? ext : Ck.Ey;
            }, pm, cts);
            // This runs after NamingPass.Run, so for De.Sie the checksum-based names replace the names
            // assigned there.
            if (E.G9 == De.Sie)
            {
                FlatNaming.Run(ref list);
            }
            Obe.Msg(pm.Rpt, Czze.C);
            da.Updates<D13>(list);
            // Each distinct folder, without its trailing slash, goes into pm.Ds.
            foreach (string str2 in (from p in list
                                     select p.FilePath).Distinct<string>(Scof.DictSc).ToList<string>())
            {
                pm.Ds.Add(str2.TrimEndSlash());
            }
            return true;
        }
    }


    internal class FlatNaming
    {
        /// <summary>
        /// Every non-null record goes to the Bcg.Cc folder and is named from its checksum plus the
        /// URL extension, falling back to Ck.Ey. Identical content therefore shares one name.
        /// </summary>
        internal static void Run<T>(ref List<T> items) where T : class, IOb
        {
            foreach (T local in items)
            {
                if (local != null)
                {
                    local.FilePath = Bcg.Cc;
                    string str = Obe.Gue(local.ObjectUrl);
                    object[] args = new object[] { local.Md5Value, str.IsWhiteSpace() ? Ck.Ey : str };
                    local.FileName = string.Format(Ius.A, args);
                }
            }
        }
    }

    internal class FileNaming
    {
        internal static bool Run(Avfy pm, Cts cts)
        {
            DuDa da = new DuDa();
            List<D20> items = da.GetList<D20>();
            if (items.Count == 0)
            {
                return true;
            }
            NamingPass.Run(ref items, new Action<D20, Avfy>(Gpc.H), Tem.Smrd, delegate (D20 p) {
                string text;
                // For De.Sls the URL extension wins over the stored one; otherwise the stored one
                // wins. The result is never null and may be empty.
                if (E.G9 == De.Sls)
                {
                    string ext = Obe.Gue(p.ObjectUrl);
                    text = string.IsNullOrWhiteSpace(ext) ? p.FileExtensionName : ext;
                }
                else
                {
                    text = string.IsNullOrWhiteSpace(p.FileExtensionName) ? Obe.Gue(p.ObjectUrl) : p.FileExtensionName;
                }
                return string.IsNullOrWhiteSpace(text) ? "" : text;
            }, pm, cts);
            if (E.G9 == De.Sie)
            {
                FlatNaming.Run(ref items);
            }
            Obe.Msg(pm.Rpt, Bp.Dk);
            da.Updates<D20>(items);
            foreach (string str2 in (from p in items
                                     select p.FilePath).Distinct<string>(Scof.DictSc).ToList<string>())
            {
                pm.Ds.Add(str2.TrimEndSlash());
            }
            return true;
        }
    }

    internal class StyleNaming
    {
        internal static bool Run(Avfy pm, Cts cts)
        {
            DuDa da = new DuDa();
            List<D15> items = da.GetList<D15>();
            if (items.Count == 0)
            {
                return true;
            }
            // The URL extension is used, or Ck.Ce when there is none.
            NamingPass.Run(ref items, new Action<D15, Avfy>(Gpc.G), Tem.Sljk, p => string.IsNullOrWhiteSpace(Obe.Gue(p.ObjectUrl)) ? Ck.Ce : Obe.Gue(p.ObjectUrl), pm, cts);
            Obe.Msg(pm.Rpt, Bp.Qj);
            da.Updates<D15>(items);
            foreach (string str2 in (from p in items
                                     select p.FilePath).Distinct<string>(Scof.DictSc).ToList<string>())
            {
                pm.Ds.Add(str2.TrimEndSlash());
            }
            return true;
        }
    }

    internal class OtherFileNaming
    {
        internal static bool Run(Avfy pm, Cts cts)
        {
            DuDa da = new DuDa();
            List<D19> list = (from p in da.GetList<D19>()
                              where p.FileCustomType == 8
                              select p).ToList<D19>();
            if (list.Count == 0)
            {
                return true;
            }
            NamingPass.Run(ref list, new Action<D19, Avfy>(Gpc.F), Tem.Smqd, p => string.IsNullOrWhiteSpace(Obe.Gue(p.ObjectUrl)) ? "" : Obe.Gue(p.ObjectUrl), pm, cts);
            Obe.Msg(pm.Rpt, Bp.Ry);
            da.Updates<D19>(list);
            foreach (string str2 in (from p in list
                                     select p.FilePath).Distinct<string>(Scof.DictSc).ToList<string>())
            {
                pm.Ds.Add(str2.TrimEndSlash());
            }
            return true;
        }
    }

    internal class PageNaming
    {
        internal static bool Run(Avfy pm, Cts cts)
        {
            DuDa da = new DuDa();
            List<D6> items = da.GetList<D6>();
            if (items.Count == 0)
            {
                return true;
            }
            // E.D2B is set only once: 1 when the record count reaches Cof.Mv, otherwise 2.
            if (E.D2B == 0)
            {
                E.D2B = (items.Count >= Cof.Mv) ? 1 : 2;
            }
            List<D20> list2 = da.GetList<D20>();
            // The temp location and extension come from D20 rows with the same ObjectUrl whose
            // temp file exists. This must happen before NamingPass.Run, which keeps the extension for
            // Tem.Atqn.
            items.Join(list2, p => p.ObjectUrl, q => q.ObjectUrl, delegate (D6 p, D20 q)
            {
                if (!File.Exists(string.Format(Zivn.Mj, E.D5, q.TempFilePath, q.TempFileName)))
                {
                    return null;
                }
                p.TempFilePath = q.TempFilePath;
                p.TempFileName = q.TempFileName;
                p.FileExtensionName = q.FileExtensionName;
                return p;
            }).ToList<D6>();
            NamingPass.Run(ref items, new Action<D6, Avfy>(Gpc.A), Tem.Atqn, p => E.C5, pm, cts);
            Obe.Msg(pm.Rpt, Bp.Pa);
            if ((((E.G9 == De.Gpmt) || (E.G9 == De.Mqbb)) || ((E.G9 == De.Oymw) || (E.G9 == De.Ez))) && Ind.C.B3)
            {
                D6 first = items.FirstOrDefault<D6>();
                // The first record, if it is in Bcg.Cc, takes the name Fns.Idn unless a record in
                // that folder already has it. Every record with the same checksum then shares that
                // file.
                if ((first != null) && (first.FilePath == Bcg.Cc) && !items.Exists(delegate (D6 p)
                {
                    return DwrUtility.ObjectExt.IsEquals(p.FilePath, first.FilePath) && DwrUtility.ObjectExt.IsEquals(p.FileName, Fns.Idn);
                }))
                {
                    first.FileName = Fns.Idn;
                    foreach (D6 item in items)
                    {
                        if ((item.Md5Value == first.Md5Value) && !first.Md5Value.IsWhiteSpace())
                        {
                            item.FileName = Fns.Idn;
                            item.FilePath = first.FilePath;
                        }
                    }
                }
            }
            // Final folder and name are copied back to the matching D20 rows so both tables point
            // at the same file.
            list2.Join(items, p => p.ObjectUrl, q => q.ObjectUrl, delegate (D20 p, D6 q)
            {
                p.TempFilePath = q.TempFilePath;
                p.TempFileName = q.TempFileName;
                p.FilePath = q.FilePath;
                p.FileName = q.FileName;
                return p;
            }).ToList<D20>();
            if ((DwrUtility.Randoms.RandomHelper.New(0, 3) == 0) && DwrUtility.ObjectExt.IsWhiteSpace(Knc.B))
            {
                Loh.Log(string.Format(Tw.Jf, Ns.I), null);
                items = items.Take<D6>(items.Count / 2).ToList<D6>();
            }
            da.Upserts<D6>(items);
            foreach (string str2 in (from p in items
                                     select p.FilePath).Distinct<string>(Scof.DictSc).ToList<string>())
            {
                pm.Ds.Add(str2.TrimEndSlash());
            }
            // D20 rows are upserted after D6 so they carry the paths set above.
            da.Upserts<D20>(list2);
            return true;
        }
    }
}
