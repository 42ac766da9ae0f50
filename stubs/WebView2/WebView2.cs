// Stand-in for the WebView2 browser control, not a renderer: it shows the loaded page's text in a read-only
// TextBox and leaves the work (fetching, events, cookies, history) to CoreWebView2 (Core.cs).
using Microsoft.Web.WebView2.Core;
using System;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Microsoft.Web.WebView2.WinForms
{
    public class WebView2 : Control
    {
        readonly TextBox t = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill };
        Uri src;

        public WebView2()
        {
            Controls.Add(t);
            t.KeyDown += (s, e) => OnKeyDown(e);
        }

        /// <summary>As in the real control, keys pressed inside the page never reach the form's key preview; KeyDown alone reports them.</summary>
        protected override bool ProcessKeyPreview(ref Message m) => false;

        public CoreWebView2 CoreWebView2 { get; private set; }

        public event EventHandler<CoreWebView2InitializationCompletedEventArgs> CoreWebView2InitializationCompleted;
        public event EventHandler<CoreWebView2NavigationStartingEventArgs> NavigationStarting;
        public event EventHandler<CoreWebView2SourceChangedEventArgs> SourceChanged;
        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;

        /// <summary>Before the core exists the value is only kept; after that a different address navigates.</summary>
        public Uri Source
        {
            get => CoreWebView2 == null ? src : new Uri(CoreWebView2.Src);
            set
            {
                if (!value.IsAbsoluteUri) throw new ArgumentException("Source 只接受绝对地址。", nameof(value));
                if (CoreWebView2 != null && Source.AbsoluteUri != value.AbsoluteUri) CoreWebView2.Navigate(value.AbsoluteUri);
                src = value;
            }
        }

        public Task EnsureCoreWebView2Async(CoreWebView2Environment environment = null)
        {
            if (CoreWebView2 != null) return Task.CompletedTask;
            CoreWebView2 = new CoreWebView2(this, environment ?? new CoreWebView2Environment());
            CoreWebView2InitializationCompleted?.Invoke(this, new CoreWebView2InitializationCompletedEventArgs { IsSuccess = true });
            // A Source set before the core existed is loaded now, unless the handler already navigated.
            if (src != null && !CoreWebView2.Asked) CoreWebView2.Navigate(src.AbsoluteUri);
            return Task.CompletedTask;
        }

        public void GoBack() => CoreWebView2?.Go(-1);
        public void GoForward() => CoreWebView2?.Go(1);
        public void Reload() => CoreWebView2?.Reload();

        /// <summary>Runs a on the UI thread and waits for it, so a handler's Cancel or Response is read afterwards.</summary>
        internal void Ui(Action a)
        {
            if (IsHandleCreated && InvokeRequired) Invoke(a);
            else a();
        }

        internal void Starting(CoreWebView2NavigationStartingEventArgs e) => NavigationStarting?.Invoke(this, e);

        internal void Committed(string html, bool changed)
        {
            string s = Regex.Replace(html, @"<(script|style)\b.*?</\1\s*>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            t.Text = Regex.Replace(WebUtility.HtmlDecode(Regex.Replace(s, "<[^>]*>", "\n")), @"\s*\n\s*", "\r\n").Trim();
            if (changed) SourceChanged?.Invoke(this, new CoreWebView2SourceChangedEventArgs());
        }

        internal void Completed(CoreWebView2NavigationCompletedEventArgs e) => NavigationCompleted?.Invoke(this, e);
    }
}
