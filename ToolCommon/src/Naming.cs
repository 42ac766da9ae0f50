/*
 * LiteDB storage for the naming step: record classes for pages, images, stylesheets, other files
 * and all downloads, a cache table that maps URLs to temp files, and two small data-access
 * classes. Every DuDa and DmDa call opens the database under Gv.SiteDataDir, runs one operation
 * and disposes it, so no connection is held between calls. Each record type lives in a collection
 * named after its class, so renaming D6, D13, D15, D19, D20 or D33 would cut off data already
 * saved.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using LiteDB;
using Tool.Common;

namespace Tool.Models
{
    /// <summary>
    /// 命名表记录的公共字段
    /// </summary>
    internal abstract class NamingRecord : INamingRecord
    {
        /// <summary>
        /// The LiteDB key; Update matches stored documents by it, so records to update should come
        /// from a read of the same collection.
        /// </summary>
        [BsonId] public int _id { get; set; }
        public string ObjectUrl { get; set; }
        public string Md5Value { get; set; }
        public string FileName { get; set; }
        public string FilePath { get; set; }
        public string FileExtensionName { get; set; }
        public string TempFilePath { get; set; }
        public string TempFileName { get; set; }
        public bool Qy { get; set; }
        public int LinkFrom { get; set; }
    }

    /// <summary>
    /// 网页
    /// </summary>
    internal class D6 : NamingRecord
    {
    }

    /// <summary>
    /// 自定义类型 2 的文件（图片）
    /// </summary>
    internal class D13 : NamingRecord
    {
        public int FileCustomType { get; set; }
    }

    /// <summary>
    /// 样式表
    /// </summary>
    internal class D15 : NamingRecord
    {
    }

    /// <summary>
    /// 自定义类型 8 的文件
    /// </summary>
    internal class D19 : NamingRecord
    {
        public int FileCustomType { get; set; }
    }

    /// <summary>
    /// 下载到的全部文件（网页也在内）
    /// </summary>
    internal class D20 : NamingRecord
    {
    }

    /// <summary>
    /// 缓存：网址对应的临时文件
    /// </summary>
    internal class D33
    {
        [BsonId] public int _id { get; set; }
        public FileKind TypeEnum { get; set; }
        public string Url { get; set; }
        public string TempPathName { get; set; }
        public string TempFileName { get; set; }
    }

    /// <summary>
    /// 记录的类型
    /// </summary>
    internal enum FileKind
    {
        /// <summary>
        /// The Description texts are display names. Values start at 1, so default(FileKind) matches
        /// no member.
        /// </summary>
        [Description("网页")]
        Atqn = 1,
        [Description("图片")]
        Taj = 2,
        [Description("文件")]
        Smrd = 3,
        [Description("样式")]
        Sljk = 4,
        [Description("其它文件")]
        Smqd = 5,
    }

    /// <summary>
    /// 命名过程的上下文：进度输出和已用的目录名
    /// </summary>
    internal class NamingContext
    {
        internal ProgressSink Progress { get; set; }
        internal HashSet<string> UsedDirs { get; } = new HashSet<string>(Comparers.IgnoreCase);
    }

    /// <summary>
    /// 取消
    /// </summary>
    internal class CancelSource : CancellationTokenSource
    {
    }

    /// <summary>
    /// 记录和它网址的查询串
    /// </summary>
    internal class QueryRecord<T>
    {
        internal string Query { get; set; }
        internal T Record { get; set; }
    }

    /// <summary>
    /// 命名表（D6、D13、D15、D19、D20），放在当前站点目录下的一个库文件里
    /// </summary>
    internal class DuDa
    {
        /// <summary>
        /// 库文件：当前站点目录（Gv.SiteDataDir）下的 du.db
        /// </summary>
        internal static string DbPath => System.IO.Path.Combine(Gv.SiteDataDir, "du.db");

        internal List<T> GetList<T>()
        {
            // FindAll is lazy, so its results are copied into a List before the using disposes the
            // database.
            using var db = new LiteDatabase(DbPath);
            return new List<T>(db.GetCollection<T>().FindAll());
        }

        internal int Updates<T>(List<T> ls)
        {
            using var db = new LiteDatabase(DbPath);
            // Returns how many documents were updated; records whose _id is not stored are neither
            // added nor counted.
            return db.GetCollection<T>().Update(ls);
        }

        internal int Upserts<T>(List<T> ls)
        {
            using var db = new LiteDatabase(DbPath);
            // Updates documents whose _id is already stored and inserts the others.
            return db.GetCollection<T>().Upsert(ls);
        }
    }

    /// <summary>
    /// 缓存表（D33），与命名表同一个库文件
    /// </summary>
    internal class DmDa
    {
        internal List<D33> GetListByTypeEnum(FileKind te)
        {
            using var db = new LiteDatabase(DuDa.DbPath);
            // Same file as DuDa, so Gv.SiteDataDir decides which site's cache is read. The filter
            // runs inside LiteDB, and the matches are copied before disposal.
            return new List<D33>(db.GetCollection<D33>().Find(x => x.TypeEnum == te));
        }
    }
}

namespace Tool.Models
{
    internal static class Ck
    {
        /// <summary>图片默认扩展名</summary>
        internal const string DefaultImageExt = ".jpg";
        /// <summary>样式默认扩展名</summary>
        internal const string DefaultStyleExt = ".css";
        internal const string JsExt = ".js";
        internal const string FileWord = "文件";
        internal const string Shortening = "正在缩短";
        internal const string OverlongPaths = "的过长路径";
    }
}
