/*
 * Reads recorded data and the live page for several menu tools. Recorded resource URLs are reduced
 * to host plus path, sorted and written as an indented tree. The current page's outer HTML is read
 * through a script and parsed for link and form targets. Recorded hosts are resolved through DNS,
 * and the addresses are shown in a read-only text window. The script strings are injected into
 * pages and return counts or encoded data to the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DwrUtility;
using DwrUtility.Urls;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using Tool.Models;

namespace Main
{
    // 采集浏览器菜单里的工具：输出树、页面脚本、页面链接、基域名解析。

    /// <summary>输出树：把已记录的资源按主机和路径写成一棵缩进的树（站点文件夹下的 tree.txt）。</summary>
    internal static partial class ResourceTree
    {
        internal static Task Write(BrowserModel pm)
        {
            // If the browser has no resource table open, the site folder's table is opened. URLs
            // that do not parse are dropped. Ordinal sorting places entries with a shared prefix
            // next to each other, which the loop below relies on.
            var ls = (pm.ResourceDb ?? new VdDa(Gv.SiteDataDir)).GetList().Select(p => p.Url.ToUri()).Where(p => p != null)
                .Select(p => p.Authority + p.AbsolutePath).Distinct().OrderBy(p => p, StringComparer.Ordinal);
            var sb = new StringBuilder();
            var last = new string[0];
            foreach (var u in ls)
            {
                var ps = u.Split('/');
                var i = 0;
                while (i < last.Length && i < ps.Length - 1 && last[i] == ps[i]) i++;
                // An empty segment, from a root path such as a.com/ or from a trailing slash, is
                // written as "/".
                for (; i < ps.Length; i++) sb.Append(' ', 2 * i).AppendLine(ps[i].Length == 0 ? "/" : ps[i]);
                last = ps;
            }
            try
            {
                File.WriteAllText(string.Format("{0}/tree.txt", Gv.SiteDataDir), sb.ToString(), Encoding.UTF8);
            }
            catch (IOException)
            {
                // 另一次输出正在写，这次跳过。
            }
            return Task.CompletedTask;
        }
    }

    /// <summary>注入页面的脚本。标记属性 data-wxb、data-wxr 由 WxbMarkAttr.Value、WxrMarkAttr.Value 在保存时去掉。</summary>
    internal static partial class PageScripts
    {
        /// <summary>blob: 地址的图片画到画布上，换成 data: 地址（已换过的带 data-wxb）。</summary>
        internal static readonly string Blob =
            "(function(){var n=0;document.querySelectorAll('img[src^=\"blob:\"]').forEach(function(m){try{var c=document.createElement('canvas');" +
            "c.width=m.naturalWidth;c.height=m.naturalHeight;c.getContext('2d').drawImage(m,0,0);m.setAttribute('src',c.toDataURL());" +
            "m.setAttribute('data-wxb','');n++;}catch(e){}});return n;})()";

        /// <summary>由脚本插入规则、标签里没有文字的 style，把规则写回标签（写过的带 data-wxr）。</summary>
        internal static readonly string Restyle =
            "(function(){var n=0;for(var i=0;i<document.styleSheets.length;i++){var s=document.styleSheets[i],o=s.ownerNode,t='';" +
            "if(!o||o.tagName!=='STYLE'||o.textContent.trim()!=='')continue;try{for(var j=0;j<s.cssRules.length;j++)t+=s.cssRules[j].cssText+'\\n';}catch(e){continue;}" +
            "if(t){o.textContent=t;o.setAttribute('data-wxr','');n++;}}return n;})()";

        /// <summary>html 带 cbx-on 时（ClickBorderScript.Value 切换），鼠标下的元素加虚线框，点过的元素加实线框。</summary>
        internal static readonly string ClickBorder =
            "(function(){function st(){var s=document.createElement('style');s.textContent='html.cbx-on *:hover{outline:1px dashed #f00 !important}" +
            "html.cbx-on [data-cbx]{outline:2px solid #f00 !important}';(document.head||document.documentElement).appendChild(s);}" +
            "if(document.readyState==='loading')document.addEventListener('DOMContentLoaded',st);else st();" +
            "document.addEventListener('click',function(e){if(!document.documentElement.classList.contains('cbx-on'))return;" +
            "var o=document.querySelector('[data-cbx]');if(o)o.removeAttribute('data-cbx');e.target.setAttribute('data-cbx','');},true);})()";

        /// <summary>把 localStorage 和 sessionStorage 写成 JSON，按码位返回数组。</summary>
        internal static readonly string WvStorage =
            "(function(){var o={l:{},s:{}};for(var i=0;i<localStorage.length;i++){var k=localStorage.key(i);o.l[k]=localStorage.getItem(k);}" +
            "for(var j=0;j<sessionStorage.length;j++){var n=sessionStorage.key(j);o.s[n]=sessionStorage.getItem(n);}" +
            "return Array.from(JSON.stringify(o)).map(function(c){return c.codePointAt(0);});})()";
    }

    /// <summary>当前页面的地址和标记。</summary>
    internal static partial class CurrentPage
    {
        internal static async Task<(Uri U, string H)> Read(BrowserModel pm, WebView2 wv)
        {
            // The script result arrives JSON-encoded, so it is deserialised to get the plain HTML
            // string. A null result becomes an empty string. When the view has no Source yet,
            // StartUri is used as the address.
            var js = await wv.CoreWebView2.ExecuteScriptAsync(OuterHtmlScript.Value);
            return (wv.Source ?? pm.StartUri, JsonConvert.DeserializeObject(js)?.ToString() ?? string.Empty);
        }
    }

    /// <summary>一个链接。</summary>
    internal class PageLink
    {
        internal string Url { get; set; }
    }

    /// <summary>页面里的链接：a/area 的 href 按 GET（1），form 的 action 按它的 method（post 为 2，否则 1）；只留方式为 a 或 b 的 http(s) 地址，去掉锚点。</summary>
    internal static partial class PageLinks
    {
        /// <summary>
        /// a and b pick the methods to keep: 1 and 1 keeps links and non-post forms only, while 1
        /// and 2 keeps everything.
        /// </summary>
        internal static IEnumerable<PageLink> Find(BrowserModel pm, (Uri U, string H) ts, int a, int b)
        {
            var doc = new HtmlAgilityPack.HtmlDocument();
            doc.LoadHtml(ts.H ?? string.Empty);
            var ns = doc.DocumentNode.SelectNodes("//a[@href]|//area[@href]|//form[@action]");
            if (ns == null) return Enumerable.Empty<PageLink>();
            return ns.Select(p => new
            {
                M = p.Name == "form" && p.GetAttributeValue("method", "").IsEquals("post") ? 2 : 1,
                U = Uri.TryCreate(ts.U, WebUtility.HtmlDecode(p.GetAttributeValue(p.Name == "form" ? "action" : "href", "")).Trim(), out Uri u) ? u : null,
            })
                .Where(p => (p.M == a || p.M == b) && p.U != null && (p.U.Scheme == Uri.UriSchemeHttp || p.U.Scheme == Uri.UriSchemeHttps))
                .Select(p => p.U.GetLeftPart(UriPartial.Query)).Distinct().Select(p => new PageLink { Url = p }).ToList();
        }
    }

    internal static partial class WindowHelper
    {
        /// <summary>基域名解析：点菜单时查出本站点记录过的每个主机的 IP 地址并列出。</summary>
        internal static void BindHostLookup(List<ToolStripMenuItem> ls)
        {
            foreach (var m in ls)
            {
                m.Click += async (s, e) =>
                {
                    var sb = new StringBuilder();
                    // Hosts come from a host table opened freshly for the current site folder,
                    // with duplicate B values removed.
                    foreach (var h in new VhDa(Gv.SiteDataDir).GetList().Select(p => p.B).Distinct())
                    {
                        string ip;
                        // Hosts are looked up one at a time. A failure for one host is written
                        // into that host's line and does not stop the rest.
                        try
                        {
                            ip = string.Join(", ", (await Dns.GetHostAddressesAsync(h)).Select(p => p.ToString()));
                        }
                        catch (Exception ex)
                        {
                            ip = "解析失败：" + ex.Message;
                        }
                        sb.AppendLine(h + " → " + ip);
                    }
                    ToolStripItem t = m;
                    while (t.OwnerItem != null) t = t.OwnerItem;
                    DialogHelper.ShowModal(t.Owner, new TextViewForm(m.Text, sb.Length == 0 ? "还没有记录到主机。" : sb.ToString()));
                };
            }
        }
    }

    /// <summary>只读的文字窗口。</summary>
    internal class TextViewForm : Form
    {
        internal TextBox Body;

        internal TextViewForm(string title, string text)
        {
            Text = title;
            ClientSize = new System.Drawing.Size(520, 300);
            StartPosition = FormStartPosition.CenterParent;
            Body = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Text = text };
            Controls.Add(Body);
        }
    }
}
