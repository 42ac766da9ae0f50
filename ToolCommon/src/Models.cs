/*
 * Shared state and data shapes for the site tool: process-wide flags and paths, the settings that
 * drive site generation, per-URL rules, recorded dynamic requests, and the record interface the
 * naming code works on. Gv.SiteDataDir has to be set before DuDa or DmDa are used, because their
 * database path is built from it on every call. Loh writes under AppState.DataDir while holding a
 * lock, so concurrent callers append whole lines. Most classes here only hold data; the
 * Tool.Common helpers fill and read them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using DwrUtility;
using Tool.Common;

namespace Tool.Models
{
    /// <summary>
    /// 全局标志
    /// </summary>
    internal static class Gv
    {
        /// <summary>
        /// 已授权（只由授权流程设置）
        /// </summary>
        internal static bool A19 { get; set; }
        /// <summary>
        /// 当前站点的数据目录
        /// </summary>
        internal static string SiteDataDir { get; set; } = "";
    }

    /// <summary>
    /// 站点类型
    /// </summary>
    internal enum SiteType
    {
        /// <summary>
        /// Every value is given explicitly, so moving members around does not change their numbers.
        /// </summary>
        One = 0,
        W = 1,
        Y = 2,
        Ceb = 3,
        Sls = 4,
        Sie = 5,
        Gpmt = 6,
        Mqbb = 7,
        Oymw = 8,
        Ez = 9,
        Wjk = 10,
        Wjj = 11,
        Wjg = 12,
        Wjh = 13,
        Wjd = 14,
        WjhWp = 15,
        Wjn = 16,
        Wjl = 17,
        Wjs = 18,
        Wjt = 19,
        WjAj = 20,
        WjBg = 21,
    }

    /// <summary>
    /// 请求方法：0 其它，1 GET，2 POST
    /// </summary>
    internal enum RequestMethod
    {
        /// <summary>
        /// No member has the value 0, so default(RequestMethod) matches no name.
        /// </summary>
        Get = 1,
        Post = 2,
        /// <summary>
        /// Bbn1, Bbn2 and S reuse the values of Get and Post, so they are the same dictionary key
        /// in TryParse, and ToString on such a value may return any of the names that share it.
        /// </summary>
        Bbn1 = 1,
        Bbn2 = 2,
        S = 1,
    }

    /// <summary>
    /// 日志
    /// </summary>
    internal static class Loh
    {
        /// <summary>
        /// One lock object for the whole process, so lines from different threads never interleave
        /// in the file.
        /// </summary>
        private static readonly object L = new();

        /// <summary>
        /// 追加一行到数据目录下的日志文件
        /// </summary>
        internal static void Log(string msg, Exception? ex = null)
        {
            lock (L)
            {
                // Done on every call so logging still works if the directory is not there yet;
                // CreateDirectory does nothing when it exists.
                Directory.CreateDirectory(AppState.DataDir);
                // The timestamp is local time to the second. An exception goes on the next line
                // through its ToString, stack trace included. IO errors are not caught here and
                // reach the caller.
                File.AppendAllText(Path.Combine(AppState.DataDir, "log.txt"), $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {msg}{(ex == null ? "" : Environment.NewLine + ex)}{Environment.NewLine}");
            }
        }
    }

    /// <summary>
    /// 进度输出
    /// </summary>
    internal class ProgressSink
    {
        internal Action<string>? Write { get; set; }
    }
}

namespace Tool.Models
{
    /// <summary>
    /// 生成站点的设置
    /// </summary>
    internal class SiteSettings
    {
        public SiteSettings()
        {
        }

        /// <summary>
        /// 只用默认值（b 为完整性检查的结果，默认值与它无关）
        /// </summary>
        internal SiteSettings(bool b)
        {
        }

        /// <summary>robots.txt 处理方式 0–6</summary>
        public int A9 { get; set; }
        /// <summary>logo.svg 处理方式</summary>
        public int A14 { get; set; }
        /// <summary>sitemap.xml 处理方式</summary>
        public int A15 { get; set; }
        /// <summary>favicon.ico 处理方式</summary>
        public int A16 { get; set; }
        /// <summary>index.html 处理方式</summary>
        public int A17 { get; set; }
        /// <summary>index.htm 处理方式</summary>
        public int A18 { get; set; }
        /// <summary>站点首页在固定目录时整理页面位置</summary>
        public bool B3 { get; set; }
        /// <summary>内容替换规则（JSON）</summary>
        public string? C13 { get; set; }
        /// <summary>随机子目录：关键字文件</summary>
        public string? D1 { get; set; }
        /// <summary>随机子目录：目录片段文件</summary>
        public string? D2 { get; set; }
        /// <summary>随机子目录：最多几段</summary>
        public int D3 { get; set; }
        /// <summary>TDK 开启</summary>
        public bool E20 { get; set; }
        /// <summary>标题</summary>
        public string? E21 { get; set; }
        /// <summary>关键词</summary>
        public string? E22 { get; set; }
        /// <summary>描述</summary>
        public string? E23 { get; set; }
        /// <summary>对 TDK 文字做转换</summary>
        public bool E24 { get; set; }
        /// <summary>0 不强制，1 强制，2 全部覆盖</summary>
        public int E29 { get; set; }
        /// <summary>插入代码开启</summary>
        public bool E30 { get; set; }
        public string? E31 { get; set; }
        public string? E32 { get; set; }
        public string? E33 { get; set; }
        public string? E34 { get; set; }
        public string? E35 { get; set; }
        public string? E36 { get; set; }
        public string? E37 { get; set; }
        /// <summary>内链追加开启</summary>
        public bool E40 { get; set; }
        /// <summary>内链方式（InternalLinkMode）</summary>
        public int E41 { get; set; }
        /// <summary>内链的基础地址</summary>
        public string? E42 { get; set; }
        /// <summary>TDK 方式 0/1/2</summary>
        public int E43 { get; set; }
        /// <summary>插入方式</summary>
        public int E44 { get; set; }
        /// <summary>要换成第一个关键词的词</summary>
        public string? E45 { get; set; }
        /// <summary>页面网址白名单（正则，每行一个）</summary>
        public string? J9 { get; set; }
        /// <summary>重试开启</summary>
        public bool N3 { get; set; }
        /// <summary>失败标志文字</summary>
        public string? N4 { get; set; }
        /// <summary>等待秒数</summary>
        public int N5 { get; set; }
        /// <summary>重试次数</summary>
        public int N6 { get; set; }
        /// <summary>外链属性开启</summary>
        public bool R10 { get; set; }
        public bool R11 { get; set; }
        public bool R12 { get; set; }
        public bool R13 { get; set; }
        /// <summary>强制时间戳</summary>
        public bool U1 { get; set; }
        /// <summary>按网址的规则</summary>
        public List<UrlRule>? Tds { get; set; }
    }

    internal static class SpaceChar
    {
        internal const char Value = ' ';
    }

    internal static class DotChar
    {
        internal const char Value = '.';
    }

    internal static class NewLineChar
    {
        internal const char Value = '\n';
    }
}

namespace Tool.Models
{
    /// <summary>
    /// 内链方式：A 跳过首页
    /// </summary>
    internal enum InternalLinkMode
    {
        /// <summary>
        /// A is 0, so a default or absent mode value means A.
        /// </summary>
        A = 0,
        B = 1,
    }

    /// <summary>
    /// 一组标题、关键词、描述
    /// </summary>
    internal class MetaGroup
    {
        /// <summary>
        /// All three default to "", never null.
        /// </summary>
        internal string Title { get; set; } = "";
        internal string Keywords { get; set; } = "";
        internal string Description { get; set; } = "";
    }

    /// <summary>
    /// 插入代码的七个位置 A–G
    /// </summary>
    internal class InsertionCodes
    {
        internal string? BeforeHead { get; set; }
        internal string? AfterHead { get; set; }
        internal string? BeforeHeadEnd { get; set; }
        internal string? AfterHeadEnd { get; set; }
        internal string? AfterBody { get; set; }
        internal string? BeforeBodyEnd { get; set; }
        internal string? AfterBodyEnd { get; set; }
    }

    /// <summary>
    /// 按网址的规则：K 网址中含有的文字；U 内链基础地址；Hd/Bd 头部、正文插入代码
    /// </summary>
    internal class UrlRule
    {
        /// <summary>
        /// Matched as a substring of the page URL by Cmst.FindUrlRule; a null or empty K is never
        /// matched.
        /// </summary>
        public string? K { get; set; }
        public string? U { get; set; }
        public string? Hd { get; set; }
        public string? Bd { get; set; }
    }

    /// <summary>
    /// 随机子目录的运行数据
    /// </summary>
    internal class RandomSubdirRule
    {
        internal bool Enabled { get; set; }
        internal List<KeyValue>? KeyPlaceholders { get; set; }
        internal List<string>? Pieces { get; set; }
        internal int MaxPieces { get; set; }
    }

    /// <summary>
    /// 编译好的替换规则
    /// </summary>
    internal class CompiledReplaceRule
    {
        /// <summary>
        /// null! leaves it null until set, so every rule needs its Pattern assigned before it is
        /// used.
        /// </summary>
        internal Regex Pattern { get; set; } = null!;
        internal string Replacement { get; set; } = "";
    }

    /// <summary>
    /// 替换规则（JSON）：A 正则，B 类别，C 替换文字
    /// </summary>
    internal class ReplaceRule
    {
        public string A { get; set; } = "";
        public int B { get; set; }
        public string C { get; set; } = "";
    }

    /// <summary>
    /// 已绑定的预览站点：D 目录，U 地址，Dm 方式
    /// </summary>
    internal class BoundSite
    {
        internal string Dir { get; set; } = "";
        internal string Url { get; set; } = "";
        internal int Mode { get; set; }
    }

    /// <summary>
    /// 共用监听里的一个站点
    /// </summary>
    internal class HostedSite
    {
        internal string Dir { get; set; } = "";
        /// <summary>
        /// These start empty rather than null, so lookups through RuleLookup work on a freshly
        /// created instance.
        /// </summary>
        internal Dictionary<string, string> Rewrites { get; set; } = new();
        internal Dictionary<string, string> Fallbacks { get; set; } = new();
    }

    /// <summary>
    /// 站点规则文件：A 改写与目录首页，B 文件不存在时的转向
    /// </summary>
    internal class SiteRules
    {
        /// <summary>
        /// Null when the file leaves a section out; RuleLookup returns false for a null table.
        /// </summary>
        public Dictionary<string, string>? A { get; set; }
        public Dictionary<string, string>? B { get; set; }
    }

    /// <summary>
    /// 一个记录下来的动态请求
    /// </summary>
    internal class RecordedRequest
    {
        /// <summary>应答文件的格式，{0} 为请求的 MD5，以 / 开头</summary>
        internal string FileFormat { get; set; } = "";
        /// <summary>默认应答文件</summary>
        internal string DefaultFile { get; set; } = "";
        /// <summary>内容类型</summary>
        internal string? ContentType { get; set; }
        /// <summary>MD5 → 状态码（键 "" 为所有请求共用）</summary>
        internal Dictionary<string, int>? StatusCodes { get; set; }
        /// <summary>MD5 → 转向地址</summary>
        internal Dictionary<string, string>? Redirects { get; set; }
        /// <summary>MD5 → 应答文件</summary>
        internal Dictionary<string, string>? Files { get; set; }
        /// <summary>算 MD5 前从查询串去掉的部分</summary>
        internal Regex? SkipQuery { get; set; }
        /// <summary>算 MD5 前从请求体去掉的部分</summary>
        internal Regex? SkipBody { get; set; }
    }

    /// <summary>
    /// 下载得到的一个对象（页面、图片、样式等）
    /// </summary>
    internal interface INamingRecord
    {
        /// <summary>
        /// The naming code concatenates FilePath, FileName and FileExtensionName with nothing in
        /// between, so a full path looks like "/p/" + "a" + ".html", with the separator ending
        /// FilePath and the dot starting the extension.
        /// </summary>
        string ObjectUrl { get; }
        string Md5Value { get; set; }
        string FileName { get; set; }
        string FilePath { get; set; }
        string FileExtensionName { get; set; }
        string TempFilePath { get; set; }
        string TempFileName { get; set; }
        bool Qy { get; set; }
        int LinkFrom { get; }
    }
}
