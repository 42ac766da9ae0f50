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
    internal class Eip
    {
        internal HashSet<string> Exts { get; set; }
        internal string Dir { get; set; }
        internal string Field { get; set; }
        internal string Pre { get; set; }
        internal string End { get; set; }
        internal bool Gr { get; set; }
        internal bool Unc { get; set; }
        internal bool Otr { get; set; }
    }

    /// <summary>取字段值的选项：Gr 贪婪匹配，Du 解码 \uXXXX 与 HTML 实体。</summary>
    internal class Ejp
    {
        internal bool Gr { get; set; }
        internal bool Du { get; set; }
    }

    /// <summary>
    /// 从 HTML、JS、JSON 文本中取出一个字段的值：<c>"f": "v"</c>、<c>f: 'v'</c>、<c>f = "v"</c>、
    /// <c>o.f = "v"</c>、<c>f="v"</c>，以及不带引号的值（数字、true 等）。字段名不区分大小写，比较（==）与空值不取。
    /// </summary>
    internal static class Nllk
    {
        internal static IEnumerable<string> A(string text, string field, Ejp opt)
        {
            // 默认取到第一个未转义的同种引号为止；贪婪时取到本行最后一个同种引号。
            var q = opt.Gr ? ".*" : @"(?:\\.|(?!\2).)*?";
            var re = new Regex(@"(?<![\w$-])([""']?)" + Regex.Escape(field) + @"\1\s*[:=](?!=)\s*(?:([""'])(" + q + @")\2|([^\s,;}\]<>""']+))", RegexOptions.IgnoreCase);
            foreach (Match m in re.Matches(text ?? ""))
            {
                var v = m.Groups[3].Success ? m.Groups[3].Value : m.Groups[4].Value;
                if (opt.Du) v = WebUtility.HtmlDecode(Regex.Replace(v, @"\\u([0-9a-fA-F]{4})", p => ((char)Convert.ToInt32(p.Groups[1].Value, 16)).ToString()));
                if (v.Length > 0) yield return v;
            }
        }
    }

    /// <summary>属性值查询：CSS 选择器、要读的属性名、是否连同子孙标签一起读。</summary>
    internal class Upe
    {
        internal string Qu { get; set; }
        internal List<string> Attr { get; set; }
        internal bool Ac { get; set; }
    }

    /// <summary>属性值面板的任务参数。</summary>
    internal class Uep
    {
        internal List<string> Exts { get; set; }
        internal string Dir { get; set; }
        internal Upe Upe { get; set; }
        internal string Pre { get; set; }
        internal string End { get; set; }
    }

    internal static class Qrx
    {
        /// <summary>按 CSS 选择器选出标签，依次读出其上的各个属性值（实体已解码）；Ac 时也读子孙标签。</summary>
        internal static IEnumerable<string> Qr(this string html, Upe q)
        {
            var doc = new HtmlDocument();
            doc.LoadHtml(html ?? "");
            var ns = doc.DocumentNode.QuerySelectorAll(q.Qu);
            if (q.Ac) ns = ns.SelectMany(n => n.DescendantsAndSelf()).Where(n => n.NodeType == HtmlNodeType.Element).Distinct().ToList();
            return ns.SelectMany(n => q.Attr.Select(a => n.GetAttributeValue(a.Trim(), null)))
                .Where(v => v != null).Select(HtmlEntity.DeEntitize).ToList();
        }
    }

    /// <summary>用桌面程序打开文件夹或文件。</summary>
    internal static class Cds
    {
        internal static void Ps(string path)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                Process.Start(new ProcessStartInfo(path) { UseShellExecute = true })?.Dispose();
                return;
            }
            // Linux：交给 xdg-open；没有装它就不打开。
            var x = (Environment.GetEnvironmentVariable("PATH") ?? "").Split(':')
                .Select(d => Path.Combine(d, "xdg-open")).FirstOrDefault(File.Exists);
            if (x != null) Process.Start(new ProcessStartInfo(x, "\"" + path + "\"") { UseShellExecute = false })?.Dispose();
        }
    }

    /// <summary>安全执行：出错时返回 false，不抛出。</summary>
    internal static class Sta
    {
        internal static bool R(Action a)
        {
            try { a(); return true; }
            catch (Exception) { return false; }
        }
    }

    /// <summary>单号任务参数：A 单号，B 数量。</summary>
    internal class Zim
    {
        internal string A { get; set; }
        internal int B { get; set; }
    }

    /// <summary>单号任务的进度：标题、消息、错误。</summary>
    internal class D35
    {
        internal string Title { get; set; }
        internal string Message { get; set; }
        internal string Error { get; set; }
    }

    /// <summary>
    /// 单号任务：把单号 A 的 B 份按每批至多 n 份依次处理，每批后报告进度。
    /// </summary>
    internal class Qih
    {
        private readonly Zim _p;
        private readonly Action<D35> _r;

        internal Qih(Zim p, Action<D35> r) { _p = p; _r = r; }

        internal void C(int n)
        {
            if (_p.B <= 0)
            {
                _r(new D35 { Title = _p.A, Message = "", Error = "数量必须大于 0" });
                return;
            }
            for (var done = 0; done < _p.B;)
            {
                done = Math.Min(done + n, _p.B);
                _r(new D35 { Title = _p.A, Message = $"已处理 {done}/{_p.B}", Error = "" });
            }
            _r(new D35 { Title = _p.A, Message = $"完成，共 {_p.B} 份", Error = "" });
        }
    }
}
