/*
 * Data shapes for capture: LiteDB records keyed by an int [BsonId], in-memory carriers with
 * internal properties, and classes that mirror the HAR JSON layout for import. HAR parsing yields
 * HarResource items, each wrapping an Eset record with its body, plus Kppf records for entries
 * without usable content, so import shapes and stored shapes meet in those two types. Stored types
 * expose public properties, which are the ones the default mapper reads, and the shared mapper
 * keeps their strings verbatim.
 */
using System;
using System.Collections.Generic;
using LiteDB;

namespace Main
{
    /// <summary>站点的浏览配置：Cookie、UA、设备模式、是否记录、附加请求头、忽略的参数。</summary>
    internal class Fpph
    {
        /// <summary>
        /// An int key left at 0 on insert is given the next number by LiteDB.
        /// </summary>
        [BsonId] public int _id { get; set; }
        /// <summary>Cookie，形如 "k=v; k=v"。</summary>
        public string A1 { get; set; }
        /// <summary>User-Agent。</summary>
        public string A2 { get; set; }
        /// <summary>设备：0 电脑，1 平板，2 手机。</summary>
        public int C1 { get; set; }
        /// <summary>是否记录请求。</summary>
        public bool C2 { get; set; }
        /// <summary>附加的请求头。</summary>
        public Dictionary<string, string> E2 { get; set; }
        /// <summary>比较查询串和提交内容时忽略的参数名（逗号分隔）。</summary>
        public string E1 { get; set; }
    }

    /// <summary>记录开关与计数、状态的回调。</summary>
    internal class Sjjw
    {
        internal bool A { get; set; }
        internal Action<int> B { get; set; }
        internal Action<string> C { get; set; }
    }

    /// <summary>一个 GET 请求所在的页面和是否已有响应。</summary>
    internal class Ptp
    {
        internal string F { get; set; }
        internal bool A { get; set; }
    }

    /// <summary>没有响应的请求：页面、请求地址。</summary>
    internal class Wnew
    {
        [BsonId] public int _id { get; set; }
        public string A { get; set; }
        public string B { get; set; }
    }

    /// <summary>页面脚本快照：地址（无查询串）、文件名 guid、解码后的地址。</summary>
    internal class Ogvo
    {
        [BsonId] public int _id { get; set; }
        public string A { get; set; }
        public string B { get; set; }
        public string Ad { get; set; }
    }

    /// <summary>WebView2.Tag：页面文档是否已按 HTML 记录。</summary>
    internal class Iojc
    {
        /// <summary>
        /// Held in memory only; it is internal and is not part of any stored type.
        /// </summary>
        internal bool B { get; set; }
    }

    /// <summary>见过的主机。</summary>
    internal class Jzr
    {
        [BsonId] public int _id { get; set; }
        public string B { get; set; }
    }

    /// <summary>HAR 请求头。</summary>
    internal class Avec
    {
        /// <summary>
        /// The lower-case names match HAR header fields, and the same type is reused for the
        /// headers of stored Kppf records.
        /// </summary>
        public string name { get; set; }
        public string value { get; set; }
    }

    /// <summary>一次响应的内容与来源。</summary>
    internal class Quzai
    {
        internal byte[] A { get; set; }
        internal string B { get; set; }
        internal string C { get; set; }
        internal int D { get; set; }
        internal string E { get; set; }
        internal string F { get; set; }
        internal string G { get; set; }
        internal string H { get; set; }
        internal Tool.Models.RequestMethod I { get; set; }
        internal int J { get; set; }
    }

    /// <summary>采集到的一个资源。</summary>
    internal class Eset
    {
        /// <summary>
        /// RowDedup treats a higher _id as the newer row, and RowIds overwrites it from 1 before
        /// the compacted store is written.
        /// </summary>
        [BsonId] public int _id { get; set; }
        public string FromUrl { get; set; }
        public string Url { get; set; }
        public string UrlDc { get; set; }
        public string AbsolutePathPre { get; set; }
        public string AbsolutePath { get; set; }
        public string FileMd5Len { get; set; }
        public string ContentType { get; set; }
        public string ContentDisposition { get; set; }
        /// <summary>
        /// Together with Url, Query and Payload this forms the key that RowDedup groups on, so rows
        /// that differ only in other fields count as one request.
        /// </summary>
        public int Method { get; set; }
        public string Query { get; set; }
        public string Payload { get; set; }
        public string Hl { get; set; }
        public int MethodUrlQueryPayloadMd5 { get; set; }
        public string QueryPayloadMd5 { get; set; }
        public DateTime CreateDate { get; set; }
        public int StatusCode { get; set; }
        public bool IsStaticFile { get; set; }
        public string ResponseUrl { get; set; }
        public int FileTypeReq { get; set; }
        public bool SecFetchDest { get; set; }
        public int FileType { get; set; }
        public string Ext { get; set; }
        public bool IsTxt { get; set; }
        public int UseRequest { get; set; }
    }

    /// <summary>HAR 中没有可用内容的请求。</summary>
    internal class Kppf
    {
        [BsonId] public int _id { get; set; }
        public int Method { get; set; }
        public string Url { get; set; }
        public Hpd PostData { get; set; }
        public List<Avec> Headers { get; set; }
        public string MimeType { get; set; }
        public string Text { get; set; }
        public string Encoding { get; set; }
        public long Size { get; set; }
        public int FileTypeReq { get; set; }
        public int Ft { get; set; }
        public long Hc { get; set; }
    }

    /// <summary>导入 HAR 的结果：提示文字、保存的地址。</summary>
    internal class HarImportResult
    {
        internal string Message { get; set; }
        internal List<string> SavedUrls { get; set; }
    }

    /// <summary>解析 HAR 得到的资源和无内容请求。</summary>
    internal class HarParseResult
    {
        internal List<HarResource> Resources { get; set; }
        /// <summary>
        /// Kppf is also the type VfDa stores, so these can be written as they are.
        /// </summary>
        internal List<Kppf> EmptyEntries { get; set; }
    }

    /// <summary>HAR 中的一个资源：内容、记录、开头的文字。</summary>
    internal class HarResource
    {
        internal byte[] Body { get; set; }
        /// <summary>
        /// An Eset, the record type that VdDa and VnDa store.
        /// </summary>
        internal Eset Record { get; set; }
        internal string HeadText { get; set; }
    }

    /// <summary>HAR 文件（字段名与 HAR 格式一致）。</summary>
    internal class HarFile { public HarLog log { get; set; } }
    /// <summary>
    /// Entries point to pages through pageref, which equals a HarPage id in the HAR layout.
    /// </summary>
    internal class HarLog
    {
        public List<HarEntry> entries { get; set; }
        public List<HarPage> pages { get; set; }
    }
    internal class HarPage
    {
        public string id { get; set; }
        public string title { get; set; }
    }
    internal class HarEntry
    {
        public string pageref { get; set; }
        public HarRequest request { get; set; }
        public HarResponse response { get; set; }
    }
    internal class HarRequest
    {
        public string method { get; set; }
        public string url { get; set; }
        public List<Avec> headers { get; set; }
        public Hpd postData { get; set; }
    }
    /// <summary>
    /// Shared by HAR requests and stored Kppf records: the MIME type and text of the body.
    /// </summary>
    internal class Hpd
    {
        public string mimeType { get; set; }
        public string text { get; set; }
    }
    internal class HarResponse
    {
        /// <summary>
        /// StatusFilter.Skip reads 0 or below as no status.
        /// </summary>
        public int status { get; set; }
        public string redirectURL { get; set; }
        public HarContent content { get; set; }
    }
    internal class HarContent
    {
        public string text { get; set; }
        /// <summary>
        /// In HAR, base64 here means that text carries the body base64-encoded; otherwise text is
        /// the body as plain text.
        /// </summary>
        public string encoding { get; set; }
        public string mimeType { get; set; }
        /// <summary>
        /// A long, so bodies past the int range still fit.
        /// </summary>
        public long size { get; set; }
    }
}
