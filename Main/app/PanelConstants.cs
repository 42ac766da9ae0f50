namespace Main
{
    // 工具面板（FieldValueTool、AttrValueTool、OrderJobTool）用到的常量。

    /// <summary>网页文件的扩展名（小写，带点）。</summary>
    internal static partial class PageExt { internal const string Html = ".html"; }
    /// <summary>三段拼接：根目录+分隔符+名称，或前缀+值+后缀。</summary>
    internal static partial class ThreeParts { internal const string Format = "{0}{1}{2}"; }
    /// <summary>字段值输出目录已存在时加上的编号。</summary>
    internal static partial class FieldDirNumber { internal const string Format = "{0}_{1}"; }
    /// <summary>目录下的文件路径。</summary>
    internal static partial class DirFile { internal const string Format = "{0}/{1}"; }
    /// <summary>字段值之间的换行。</summary>
    internal static partial class FieldValueNewLine { internal const string Value = "\r\n"; }
    /// <summary>属性值输出目录已存在时加上的编号。</summary>
    internal static partial class AttrDirNumber { internal const string Format = "{0}_{1}"; }
    /// <summary>属性值之间的换行。</summary>
    internal static partial class AttrValueNewLine { internal const string Value = "\r\n"; }
    /// <summary>属性名之间的分隔符。</summary>
    internal static partial class AttrNameSeparator { internal const string Value = ","; }
    /// <summary>单号里不允许出现的字符。</summary>
    internal static partial class OrderBannedChar { internal const string Value = ","; }
    /// <summary>单号含有逗号时的提示。</summary>
    internal static partial class OrderHasComma { internal const string Text = "一次只能处理一个单号，单号里不能有逗号"; }
    /// <summary>数量不是整数时的提示。</summary>
    internal static partial class CountNotInteger { internal const string Text = "数量必须是整数"; }
    /// <summary>开始按钮在处理中的文字。</summary>
    internal static partial class StartButtonBusy { internal const string Text = "处理中…"; }
    /// <summary>开始按钮空闲时的文字。</summary>
    internal static partial class StartButtonIdle { internal const string Text = "开始"; }
}
