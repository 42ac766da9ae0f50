/*
 * Pulls values out of text and HTML, opens paths with the desktop, runs actions without letting
 * exceptions escape, and reports batch progress for an order. FieldValueReader builds one
 * case-insensitive regex per call and yields matches lazily, so nothing runs until the result is
 * enumerated. SelectAttrValues parses the HTML once and returns a finished list. FieldScanArgs and
 * AttrScanArgs carry the same match flags or query as FieldMatchOptions and AttrQuery, plus a
 * folder, extensions and Pre/End strings. OrderJob keeps its arguments and callback from
 * construction, so every Run call produces a fresh series of reports through that one callback.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using HtmlAgilityPack;

namespace Main
{
    /// <summary>字段值面板的任务参数。</summary>
    internal class FieldScanArgs
    {
        internal HashSet<string> Exts { get; set; }
        internal string Dir { get; set; }
        internal string Field { get; set; }
        internal string Pre { get; set; }
        internal string End { get; set; }
        internal bool Greedy { get; set; }
        internal bool Decode { get; set; }
        internal bool OtherExts { get; set; }
    }

    /// <summary>取字段值的选项：Greedy 贪婪匹配，Decode 解码 \uXXXX 与 HTML 实体。</summary>
    internal class FieldMatchOptions
    {
        internal bool Greedy { get; set; }
        internal bool Decode { get; set; }
    }

    /// <summary>
    /// 从 HTML、JS、JSON 文本中取出一个字段的值：<c>"f": "v"</c>、<c>f: 'v'</c>、<c>f = "v"</c>、
    /// <c>o.f = "v"</c>、<c>f="v"</c>，以及不带引号的值（数字、true 等）。字段名不区分大小写，比较（==）与空值不取。
    /// </summary>
    internal static class FieldValueReader
    {
        internal static IEnumerable<string> Read(string text, string field, FieldMatchOptions opt)
        {
            // 默认取到第一个未转义的同种引号为止；贪婪时取到本行最后一个同种引号。
            var q = opt.Greedy ? ".*" : @"(?:\\.|(?!\2).)*?";
            // Group 1 is an optional quote before the name, and \1 requires the same quote after
            // it. The lookbehind stops a match inside a longer identifier: "myfield" does not
            // match field "field", but "o.field" does, because '.' is not in the class. (?!=)
            // skips "==". Group 2 is the value's quote and group 3 its body. Group 4 is an
            // unquoted run that stops at whitespace, a comma, a semicolon, a brace, a bracket, an
            // angle bracket or a quote. For "a\"b", the non-greedy body steps over the escaped
            // quote and ends at the next unescaped one.
            var re = new Regex(@"(?<![\w$-])([""']?)" + Regex.Escape(field) + @"\1\s*[:=](?!=)\s*(?:([""'])(" + q + @")\2|([^\s,;}\]<>""']+))", RegexOptions.IgnoreCase);
            foreach (Match m in re.Matches(text ?? ""))
            {
                // Group 3 succeeds for any quoted value, including an empty "" pair. Group 4 is
                // read only for unquoted values.
                var v = m.Groups[3].Success ? m.Groups[3].Value : m.Groups[4].Value;
                if (opt.Decode) v = WebUtility.HtmlDecode(Regex.Replace(v, @"\\u([0-9a-fA-F]{4})", p => ((char)Convert.ToInt32(p.Groups[1].Value, 16)).ToString()));
                // The emptiness check runs after decoding. Empty quoted values never reach the
                // caller.
                if (v.Length > 0) yield return v;
            }
        }
    }

    /// <summary>属性值查询：CSS 选择器、要读的属性名、是否连同子孙标签一起读。</summary>
    internal class AttrQuery
    {
        internal string Selector { get; set; }
        internal List<string> Attr { get; set; }
        internal bool WithDescendants { get; set; }
    }

    /// <summary>属性值面板的任务参数。</summary>
    internal class AttrScanArgs
    {
        internal List<string> Exts { get; set; }
        internal string Dir { get; set; }
        internal AttrQuery Query { get; set; }
        internal string Pre { get; set; }
        internal string End { get; set; }
    }

    internal static class HtmlAttrExtensions
    {
        /// <summary>按 CSS 选择器选出标签，依次读出其上的各个属性值（实体已解码）；WithDescendants 时也读子孙标签。</summary>
        internal static IEnumerable<string> SelectAttrValues(this string html, AttrQuery q)
        {
            var doc = new HtmlDocument();
            doc.LoadHtml(html ?? "");
            var ns = doc.DocumentNode.QuerySelectorAll(q.Selector);
            // Each selected node is expanded to itself plus its descendants, keeping only
            // elements. Distinct removes a node that appears twice because it lies inside another
            // selected node.
            if (q.WithDescendants) ns = ns.SelectMany(n => n.DescendantsAndSelf()).Where(n => n.NodeType == HtmlNodeType.Element).Distinct().ToList();
            // Results are ordered by node first, then by the order of names in Attr. Each name is
            // trimmed. A missing attribute gives null and is dropped before entities are decoded.
            return ns.SelectMany(n => q.Attr.Select(a => n.GetAttributeValue(a.Trim(), null)))
                .Where(v => v != null).Select(HtmlEntity.DeEntitize).ToList();
        }
    }

    /// <summary>用桌面程序打开文件夹或文件。</summary>
    internal static class ShellHelper
    {
        internal static void Open(string path)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                // With shell execution, a folder opens in the file manager and a file opens in its
                // associated program. The returned Process is only disposed, and ?. covers a start
                // that returns no process.
                Process.Start(new ProcessStartInfo(path) { UseShellExecute = true })?.Dispose();
                return;
            }
            // Linux：交给 xdg-open；没有装它就不打开。
            var x = (Environment.GetEnvironmentVariable("PATH") ?? "").Split(':')
                .Select(d => Path.Combine(d, "xdg-open")).FirstOrDefault(File.Exists);
            // The path is passed as one quoted argument, and xdg-open is run directly without the
            // shell.
            if (x != null) Process.Start(new ProcessStartInfo(x, "\"" + path + "\"") { UseShellExecute = false })?.Dispose();
        }
    }

    /// <summary>安全执行：出错时返回 false，不抛出。</summary>
    internal static class SafeRunner
    {
        internal static bool Run(Action a)
        {
            // Every exception is swallowed, so the caller learns only whether the action finished,
            // not why it failed.
            try { a(); return true; }
            catch (Exception) { return false; }
        }
    }

    /// <summary>单号任务参数：Order 单号，Count 数量。</summary>
    internal class OrderJobArgs
    {
        internal string Order { get; set; }
        internal int Count { get; set; }
    }

    /// <summary>单号任务的进度：标题、消息、错误。</summary>
    internal class OrderJobProgress
    {
        internal string Title { get; set; }
        internal string Message { get; set; }
        internal string Error { get; set; }
    }

    /// <summary>
    /// 单号任务：把单号 Order 的 Count 份按每批至多 n 份依次处理，每批后报告进度。
    /// </summary>
    internal class OrderJob
    {
        private readonly OrderJobArgs _args;
        private readonly Action<OrderJobProgress> _report;

        internal OrderJob(OrderJobArgs p, Action<OrderJobProgress> r) { _args = p; _report = r; }

        /// <summary>
        /// n is the batch size. For Count 5 and n 2, progress reads 2/5, 4/5, 5/5, then the
        /// completion message. Math.Min caps the last batch.
        /// </summary>
        internal void Run(int n)
        {
            // A zero or negative Count produces a single error report, and no completion message
            // follows.
            if (_args.Count <= 0)
            {
                _report(new OrderJobProgress { Title = _args.Order, Message = "", Error = "数量必须大于 0" });
                return;
            }
            for (var done = 0; done < _args.Count;)
            {
                done = Math.Min(done + n, _args.Count);
                _report(new OrderJobProgress { Title = _args.Order, Message = $"已处理 {done}/{_args.Count}", Error = "" });
            }
            _report(new OrderJobProgress { Title = _args.Order, Message = $"完成，共 {_args.Count} 份", Error = "" });
        }
    }
}
