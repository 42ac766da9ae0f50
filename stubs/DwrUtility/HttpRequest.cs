// Stand-in for the maker's utility library (DwrRestSharp), written from its callers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DwrUtility;
using DwrUtility.Https;
using Newtonsoft.Json;
using RestSharp;

namespace DwrRestSharp
{
    public class RequestHeader
    {
        public List<KeyValue> Headers { get; }
        public RequestHeader(List<KeyValue> headers) { Headers = headers ?? new List<KeyValue>(); }
    }

    public class HttpParam
    {
        public RequestHeader Header { get; }
        public string Url { get; }
        public bool AllowAutoRedirect { get; set; } = true;
        public HttpParam(RequestHeader h, string url) { Header = h; Url = url; }
    }

    /// <summary>One RestSharp client that sends the given headers with every request.</summary>
    public class HttpRequest
    {
        // Set by the client itself (Host, Content-Length), by the body (Content-Type) or by the
        // client's own decompression (Accept-Encoding).
        private static readonly HashSet<string> Skip = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "Host", "Content-Length", "Content-Type", "Accept-Encoding", "User-Agent", "Connection", "Expect", "Transfer-Encoding",
        };

        private readonly HttpParam P;
        private readonly RestClient C;

        public HttpRequest(HttpParam p)
        {
            P = p;
            var o = new RestClientOptions { FollowRedirects = p.AllowAutoRedirect };
            var ua = H("User-Agent");
            if (ua != null) o.UserAgent = ua;
            C = new RestClient(o);
        }

        private string H(string name) => P.Header.Headers.FirstOrDefault(k => name.IsEquals(k.Key))?.Value;

        private RestRequest R(string url, Method m)
        {
            var r = new RestRequest(url, m);
            foreach (var kv in P.Header.Headers)
            {
                if (kv.Key.IsWhiteSpace() || Skip.Contains(kv.Key)) continue;
                r.AddHeader(kv.Key, kv.Value ?? string.Empty);
            }
            return r;
        }

        public Task<RestResponse> GetHttpRequestAsync(string url) => C.ExecuteAsync(R(url, Method.Get));

        /// <summary>A string body is sent as it is, with the Content-Type of the header list; another body as JSON.</summary>
        public Task<RestResponse> PostHttpRequestAsync<TBody>(string url, TBody body)
        {
            var r = R(url, Method.Post);
            string s = body as string ?? (body == null ? string.Empty : JsonConvert.SerializeObject(body));
            r.AddStringBody(s, H("Content-Type") ?? (body is string ? "text/plain" : "application/json"));
            return C.ExecuteAsync(r);
        }
    }

    public static class RestResponseExt
    {
        /// <summary>File type of a response from its Content-Type, Content-Disposition, URL and content.</summary>
        public static FileTypeModel GetFileType(this RestResponse r, string url, bool sniff)
        {
            string cd = (r.ContentHeaders ?? Enumerable.Empty<HeaderParameter>()).Concat(r.Headers ?? Enumerable.Empty<HeaderParameter>())
                .FirstOrDefault(h => h.Name.IsEquals("Content-Disposition"))?.Value;
            return HttpFileTypeUtility.GetFileType(url, r.ContentType, r.Content,
                () => HttpFileTypeUtility.GetFileNameByContentDisposition(cd, out string n) ? n : null, sniff);
        }
    }
}
