using DwrUtility;
using System.Collections.Generic;
using System.Linq;
using Tool.Common;
using Tool.Handler;
using Tool.Models;

namespace Main
{
    internal class NoContentEntryStore
    {
        /// <summary>
        /// Null or empty input returns an empty list without opening the store. Duplicates are
        /// removed within the batch first, then against stored rows. Only the new entries are
        /// persisted and returned.
        /// </summary>
        internal static List<Kppf> AddNew(List<Kppf> list)
        {
            if (!list.HasRow())
            {
                return new List<Kppf>();
            }

            var lis = RemoveDuplicates(list);
            var dm = new VfDa(Gv.SiteDataDir);
            // Stored rows are grouped by Hc, so each lookup compares only rows sharing a hash.
            var dict = dm.GetList().GroupBy(p => p.Hc, (m, rs) => new { m, Rs = rs.ToList() }).ToDict(p => p.m, p => p.Rs);
            var ss = new List<Kppf>();
            foreach (var item in lis)
            {
                if (!Contains(dict, item))
                {
                    ss.Add(item);
                }
            }

            dm.Add(ss);
            return ss;
        }

        /// <summary>
        /// Keeps the first of each group of equal entries. The result follows dictionary
        /// enumeration, which need not match input order.
        /// </summary>
        private static List<Kppf> RemoveDuplicates(List<Kppf> list)
        {
            var dict = new Dictionary<long, List<Kppf>>();
            foreach (var item in list)
            {
                if (Contains(dict, item))
                {
                    continue;
                }

                if (dict.TryGetValue(item.Hc, out var li))
                {
                    li.Add(item);
                }
                else
                {
                    dict.Add(item.Hc, new List<Kppf> { item });
                }
            }

            var lis = new List<Kppf>();
            foreach (var item in dict)
            {
                lis.AddRange(item.Value);
            }
            return lis;
        }

        private static bool Contains(Dictionary<long, List<Kppf>> dict, Kppf li)
        {
            if (dict.TryGetValue(li.Hc, out var dm) && dm.Exists(r => IsSame(r, li)))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Equal when method, URL, MIME type and size match, and post data is absent on both or has
        /// the same text and MIME type on both. Headers and body text are not compared.
        /// </summary>
        private static bool IsSame(Kppf m1, Kppf m2)
        {
            if (m1.Method != m2.Method)
            {
                return false;
            }
            if (m1.Url.NotEquals(m2.Url))
            {
                return false;
            }
            if (m1.MimeType.NotEquals(m2.MimeType))
            {
                return false;
            }
            if (m1.Size != m2.Size)
            {
                return false;
            }

            if (m1.PostData != null)
            {
                if (m2.PostData != null)
                {
                    var p1 = m1.PostData;
                    var p2 = m2.PostData;
                    if (p1.text.NotEquals(p2.text))
                    {
                        return false;
                    }
                    if (p1.mimeType.NotEquals(p2.mimeType))
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                if (m2.PostData != null)
                {
                    return false;
                }
            }

            return true;
        }
    }
}
