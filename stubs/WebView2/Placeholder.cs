namespace Microsoft.Web.WebView2.WinForms { }
