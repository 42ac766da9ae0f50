/*
 * Stores each kind of capture record in its own LiteDB file. Every subclass fixes the record type
 * and the file path inside a site folder. The shared base opens that file, runs one collection
 * operation and disposes the database before returning. Nothing stays open between calls, so calls
 * may come in any order but never share a transaction, and each call pays for opening the file
 * again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using LiteDB;

namespace Main
{
    /// <summary>站点数据库的公共部分：每次调用打开自己的库文件，用完即关。</summary>
    internal abstract class SiteDb<T>
    {
        /// <summary>
        /// May be relative; it is then resolved against the current directory at every Open.
        /// </summary>
        private readonly string DbPath;
        // 字符串原样保存：空串不变成 null，首尾空白不去掉（查重时逐字段比较）。
        private static readonly BsonMapper Mapper = new BsonMapper { EmptyStringToNull = false, TrimWhitespace = false };

        protected SiteDb(string path) { DbPath = path; }

        protected LiteDatabase Open()
        {
            // The parent folder is made first so that the first call for a new site can create the
            // file; an existing folder is left as it is.
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(DbPath)));
            return new LiteDatabase(DbPath, Mapper);
        }

        internal List<T> GetList()
        {
            using var db = Open();
            return db.GetCollection<T>().FindAll().ToList();
        }

        internal List<T> GetList(Expression<Func<T, bool>> p)
        {
            using var db = Open();
            return db.GetCollection<T>().Find(p).ToList();
        }

        internal bool Add(T m)
        {
            using var db = Open();
            return !db.GetCollection<T>().Insert(m).IsNull;
        }

        internal int Add(List<T> ls)
        {
            using var db = Open();
            return db.GetCollection<T>().InsertBulk(ls);
        }

        internal bool Update(T m)
        {
            using var db = Open();
            return db.GetCollection<T>().Update(m);
        }

        internal bool Upsert(T m)
        {
            using var db = Open();
            // Upsert's insert-or-update result is dropped, so true only means that no exception
            // was thrown.
            db.GetCollection<T>().Upsert(m);
            return true;
        }

        internal bool Delete(int id)
        {
            using var db = Open();
            // Keys are the int BsonId of the record types.
            return db.GetCollection<T>().Delete(id);
        }

        internal bool SetIndex<K>(Expression<Func<T, K>> k, bool unique)
        {
            using var db = Open();
            // EnsureIndex only builds an index that is missing; once an index is unique, inserting
            // a duplicate key throws.
            return db.GetCollection<T>().EnsureIndex(k, unique);
        }
    }

    /// <summary>采集到的资源（Eset）。</summary>
    internal class VdDa : SiteDb<Eset> { internal VdDa(string dr) : base(string.Format(ResourceDbPath.Format, dr)) { } }

    /// <summary>站点的浏览配置（Fpph）。</summary>
    internal class VcDa : SiteDb<Fpph> { internal VcDa(string dr) : base(Path.Combine(dr, "vc.db")) { } }

    /// <summary>见过的主机（Jzr）。</summary>
    internal class VhDa : SiteDb<Jzr> { internal VhDa(string dr) : base(Path.Combine(dr, "vh.db")) { } }

    /// <summary>整理后交给下载步骤的数据。</summary>
    internal class VnDa : SiteDb<Eset> { internal VnDa(string dr) : base(string.Format(CompactedDbPath.Format, dr)) { } }

    /// <summary>没有得到响应的请求（Wnew）。</summary>
    internal class VnfDa : SiteDb<Wnew> { internal VnfDa(string dr) : base(Path.Combine(dr, "vnf.db")) { } }

    /// <summary>页面脚本快照（Ogvo）。</summary>
    internal class VvDa : SiteDb<Ogvo> { internal VvDa(string dr) : base(Path.Combine(dr, "vv.db")) { } }

    /// <summary>HAR 中没有内容的请求（Kppf）。</summary>
    internal class VfDa : SiteDb<Kppf> { internal VfDa(string dr) : base(Path.Combine(dr, "vf.db")) { } }
}
