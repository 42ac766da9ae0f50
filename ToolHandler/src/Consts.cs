/*
 * Constants for the handler: root and index-page names, the page count that marks a large site,
 * format strings for temp files and output names, and progress texts for the naming run. The
 * formats take their placeholders by position, so callers must pass arguments in the order the
 * patterns show.
 */
namespace Tool.Handler
{
    internal static class SiteRoot
    {
        /// <summary>站点根目录</summary>
        internal const string Dir = "/";
    }

    internal static class HomePage
    {
        internal const string Name = "index";
    }

    internal static class IndexPage
    {
        internal const string Prefix = "index";
    }

    internal static class IndexPageName
    {
        /// <summary>
        /// Anchored and case-sensitive: "index" and "index12" match, while "index.html" and "Index"
        /// do not.
        /// </summary>
        internal const string Pattern = @"^index\d*$";
    }

    internal static class LargeSite
    {
        /// <summary>网页数达到它算大站</summary>
        internal const int MinPages = 500;
    }

    internal static class Nbwb
    {
        internal const string Jz = "N";
    }

    /// <summary>数据目录 + 临时目录 + 临时文件名</summary>
    internal static class CacheTempFile
    {
        /// <summary>
        /// Joined with '/', e.g. ("data", "tmp", "a.bin") gives "data/tmp/a.bin".
        /// </summary>
        internal const string Format = "{0}/{1}/{2}";
    }

    internal static class ChecksumTempFile
    {
        internal const string Format = "{0}/{1}/{2}";
    }

    internal static class DataTempFile
    {
        internal const string Format = "{0}/{1}/{2}";
    }

    /// <summary>目录 + 文件名 + 扩展名（带点）</summary>
    internal static class DirNameExt
    {
        /// <summary>
        /// No separators are inserted, so the directory must end with one and the extension must
        /// carry its dot.
        /// </summary>
        internal const string Format = "{0}{1}{2}";
    }

    /// <summary>文件名 + 扩展名（带点）</summary>
    internal static class NameExt
    {
        internal const string Format = "{0}{1}";
    }

    /// <summary>有这个文件时缩短过长的路径</summary>
    internal static class ShortPathFlag
    {
        internal const string Format = "{0}/shortpath.txt";
    }

    internal static class NamingStartMessage
    {
        internal const string Format = "{0}{1}{2}开始命名";
    }

    internal static class ChecksumProgress
    {
        internal const string Format = "{0}：计算校验值 {1}-{2}，共 {3}";
    }

    internal static class QueryGroupProgress
    {
        internal const string Format = "{0}：按查询串分组 {1}，共 {2}";
    }

    internal static class NamingProgress
    {
        /// <summary>
        /// Six arguments: three text parts, then the range start, the range end and the total.
        /// </summary>
        internal const string Format = "{0}{1}{2} {3}-{4}，共 {5}";
    }

    internal static class ShortenProgress
    {
        internal const string Format = "{0}{1}{2} {3}-{4}，共 {5}";
    }

    internal static class ImageNamingDone
    {
        internal const string Text = "图片命名完成";
    }

    internal static class NamingMessages
    {
        internal const string Naming = "正在命名";
        internal const string FilesDone = "文件命名完成";
        internal const string StylesDone = "样式命名完成";
        internal const string OtherFilesDone = "其它文件命名完成";
        internal const string PagesDone = "网页命名完成";
    }
}
