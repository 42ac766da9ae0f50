namespace Tool.Handler
{
    internal static class Bcg
    {
        /// <summary>站点根目录</summary>
        internal const string Cc = "/";
    }

    internal static class Fns
    {
        internal const string Idn = "index";
    }

    internal static class Dozj
    {
        internal const string X1 = "index";
    }

    internal static class Ndkn
    {
        internal const string D = @"^index\d*$";
    }

    internal static class Cof
    {
        /// <summary>网页数达到它算大站</summary>
        internal const int Mv = 500;
    }

    internal static class Nbwb
    {
        internal const string Jz = "N";
    }

    /// <summary>数据目录 + 临时目录 + 临时文件名</summary>
    internal static class Fmqd
    {
        internal const string Hv = "{0}/{1}/{2}";
    }

    internal static class Hdnm
    {
        internal const string Xy = "{0}/{1}/{2}";
    }

    internal static class Zivn
    {
        internal const string Mj = "{0}/{1}/{2}";
    }

    /// <summary>目录 + 文件名 + 扩展名（带点）</summary>
    internal static class Gfo
    {
        internal const string I9 = "{0}{1}{2}";
    }

    /// <summary>文件名 + 扩展名（带点）</summary>
    internal static class Ius
    {
        internal const string A = "{0}{1}";
    }

    /// <summary>有这个文件时缩短过长的路径</summary>
    internal static class Vuqr
    {
        internal const string Wp = "{0}/shortpath.txt";
    }

    internal static class Uipm
    {
        internal const string Xe = "{0}{1}{2}开始命名";
    }

    internal static class Prcw
    {
        internal const string Ai = "{0}：计算校验值 {1}-{2}，共 {3}";
    }

    internal static class Kkgpq
    {
        internal const string J0 = "{0}：按查询串分组 {1}，共 {2}";
    }

    internal static class Ojbo
    {
        internal const string X = "{0}{1}{2} {3}-{4}，共 {5}";
    }

    internal static class Yuf
    {
        internal const string Ns = "{0}{1}{2} {3}-{4}，共 {5}";
    }

    internal static class Czze
    {
        internal const string C = "图片命名完成";
    }

    internal static class Bp
    {
        internal const string Ja = "正在命名";
        internal const string Dk = "文件命名完成";
        internal const string Qj = "样式命名完成";
        internal const string Ry = "其它文件命名完成";
        internal const string Pa = "网页命名完成";
    }
}
