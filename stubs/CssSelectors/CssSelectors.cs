// Stands in for the NuGet package HtmlAgilityPack.CssSelectors (not served by the package source):
// QuerySelectorAll with tag, *, #id, .class, [attr], [attr=v], [attr^=v], descendant and comma groups.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace HtmlAgilityPack
{
    public static class HapCssExtensionMethods
    {
        public static IList<HtmlNode> QuerySelectorAll(this HtmlDocument doc, string cssSelector)
        {
            return doc.DocumentNode.QuerySelectorAll(cssSelector);
        }

        public static IList<HtmlNode> QuerySelectorAll(this HtmlNode node, string cssSelector)
        {
            var groups = Split(cssSelector, ',').Select(g => Split(g.Trim(), ' ').Where(p => p.Length > 0).Select(Parse).ToList()).Where(g => g.Count > 0).ToList();
            return node.Descendants().Where(n => n.NodeType == HtmlNodeType.Element && groups.Any(g => Match(n, g, g.Count - 1))).ToList();
        }

        private static bool Match(HtmlNode n, List<Part> g, int i)
        {
            if (!g[i].Is(n))
            {
                return false;
            }
            if (i == 0)
            {
                return true;
            }
            for (HtmlNode? p = n.ParentNode; p != null && p.NodeType == HtmlNodeType.Element; p = p.ParentNode)
            {
                if (Match(p, g, i - 1))
                {
                    return true;
                }
            }
            return false;
        }

        // Splits on c outside brackets and quotes.
        private static List<string> Split(string s, char c)
        {
            var r = new List<string>();
            int depth = 0, start = 0;
            char q = '\0';
            for (int i = 0; i < s.Length; i++)
            {
                char ch = s[i];
                if (q != '\0') { if (ch == q) q = '\0'; }
                else if (ch == '"' || ch == '\'') q = ch;
                else if (ch == '[') depth++;
                else if (ch == ']') depth--;
                else if (ch == c && depth == 0) { r.Add(s.Substring(start, i - start)); start = i + 1; }
            }
            r.Add(s.Substring(start));
            return r;
        }

        private static readonly Regex Tok = new(@"^(?<tag>[\w-]+|\*)?(?<rest>(?:#[\w-]+|\.[\w-]+|\[\s*[\w-]+\s*(?:[\^]?=\s*(?:""[^""]*""|'[^']*'|[^\]]*))?\s*\])*)$");
        private static readonly Regex Item = new(@"#(?<id>[\w-]+)|\.(?<cls>[\w-]+)|\[\s*(?<an>[\w-]+)\s*(?:(?<op>\^?=)\s*(?:""(?<av>[^""]*)""|'(?<av>[^']*)'|(?<av>[^\]]*?)))?\s*\]");

        private static Part Parse(string s)
        {
            Match m = Tok.Match(s);
            if (!m.Success)
            {
                throw new ArgumentException("unsupported selector: " + s);
            }
            var p = new Part { Tag = m.Groups["tag"].Success && m.Groups["tag"].Value != "*" ? m.Groups["tag"].Value : null };
            foreach (Match t in Item.Matches(m.Groups["rest"].Value))
            {
                if (t.Groups["id"].Success) p.Id = t.Groups["id"].Value;
                else if (t.Groups["cls"].Success) p.Classes.Add(t.Groups["cls"].Value);
                else p.Attrs.Add((t.Groups["an"].Value, t.Groups["op"].Success ? t.Groups["op"].Value : null, t.Groups["av"].Value));
            }
            return p;
        }

        private class Part
        {
            public string? Tag;
            public string? Id;
            public List<string> Classes = new();
            public List<(string Name, string? Op, string Value)> Attrs = new();

            public bool Is(HtmlNode n)
            {
                if (Tag != null && !n.Name.Equals(Tag, StringComparison.OrdinalIgnoreCase)) return false;
                if (Id != null && n.GetAttributeValue("id", null) != Id) return false;
                if (Classes.Count > 0)
                {
                    var cs = (n.GetAttributeValue("class", "") ?? "").Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                    if (Classes.Any(c => !cs.Contains(c))) return false;
                }
                foreach (var a in Attrs)
                {
                    string? v = n.Attributes[a.Name]?.Value;
                    if (v == null) return false;
                    if (a.Op == "=" && v != a.Value) return false;
                    if (a.Op == "^=" && !v.StartsWith(a.Value, StringComparison.Ordinal)) return false;
                }
                return true;
            }
        }
    }
}
