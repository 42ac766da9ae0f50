namespace Main
{
    // 工具面板（FieldValueTool、AttrValueTool、OrderJobTool）用到的常量。

    /// <summary>网页文件的扩展名（小写，带点）。</summary>
    internal static partial class Ku { internal const string Uk = ".html"; }
    /// <summary>三段拼接：根目录+分隔符+名称，或前缀+值+后缀。</summary>
    internal static partial class Vlrk { internal const string B = "{0}{1}{2}"; }
    /// <summary>字段值输出目录已存在时加上的编号。</summary>
    internal static partial class Okjm { internal const string X = "{0}_{1}"; }
    /// <summary>目录下的文件路径。</summary>
    internal static partial class Nxrsk { internal const string X = "{0}/{1}"; }
    /// <summary>字段值之间的换行。</summary>
    internal static partial class Pdq { internal const string F8 = "\r\n"; }
    /// <summary>属性值输出目录已存在时加上的编号。</summary>
    internal static partial class Ttkg { internal const string Y = "{0}_{1}"; }
    /// <summary>属性值之间的换行。</summary>
    internal static partial class Tkc { internal const string A = "\r\n"; }
    /// <summary>属性名之间的分隔符。</summary>
    internal static partial class Stjwp { internal const string Tc = ","; }
    /// <summary>单号里不允许出现的字符。</summary>
    internal static partial class Rwuj { internal const string J = ","; }
    /// <summary>单号含有逗号时的提示。</summary>
    internal static partial class Rzxkj { internal const string K5 = "一次只能处理一个单号，单号里不能有逗号"; }
    /// <summary>数量不是整数时的提示。</summary>
    internal static partial class Biwa { internal const string D = "数量必须是整数"; }
    /// <summary>开始按钮在处理中的文字。</summary>
    internal static partial class Gbzsh { internal const string X7 = "处理中…"; }
    /// <summary>开始按钮空闲时的文字。</summary>
    internal static partial class Htri { internal const string Vf = "开始"; }
}
