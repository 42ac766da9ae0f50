namespace Main
{
    // 采集页与采集浏览器用到的常量：文件路径、请求头、协议名和界面文字。

    #region 路径（Gv.Dr 下的文件和文件夹）
    internal static partial class ResourceDbPath { internal const string Format = "{0}/vd.db"; }
    internal static partial class CompactedDbPath { internal const string Format = "{0}/vn.db"; }
    internal static partial class WebViewDataPath { internal const string Format = "{0}/wv"; }
    internal static partial class FilesFolderPath { internal const string Format = "{0}/files"; }
    internal static partial class ClearFilesPath { internal const string Format = "{0}/files"; }
    internal static partial class CapturedFilePath { internal const string Format = "{0}/files/{1}"; }
    internal static partial class SavedFilePath { internal const string Format = "{0}/{1}"; }
    internal static partial class DbFilePattern { internal const string Pattern = "*.db"; }
    internal static partial class SnapshotPath { internal const string Format = "{0}/snapshot/{1}.html"; }
    internal static partial class StorageFilePath { internal const string Format = "{0}/storage.txt"; }
    internal static partial class AntiBlockKey { internal const string Format = "{0}_{1}"; }
    internal static partial class AntiBlockFilePath { internal const string Format = "{0}/hold/{1}.txt"; }
    internal static partial class FlagFileOn { internal const string Value = "1"; }
    internal static partial class FlagFileOff { internal const string Value = "0"; }
    #endregion

    #region 请求、响应与记录
    internal static partial class WebResourceFilter { internal const string Value = "*"; }
    internal static partial class BrowserGetVerb { internal const string Name = "GET"; }
    internal static partial class BrowserPostVerb { internal const string Name = "POST"; }
    internal static partial class HarGetVerb { internal const string Name = "GET"; }
    internal static partial class HarPostVerb { internal const string Name = "POST"; }
    internal static partial class CacheHeader { internal const string Name = "Cache-Control"; }
    internal static partial class CacheHeaderValue { internal const string Value = "no-cache"; }
    internal static partial class SkippedIcon { internal const string Value = "favicon.ico"; }
    internal static partial class ContentTypeHeader { internal const string Name = "Content-Type"; }
    internal static partial class HtmlContentType { internal const string Value = "text/html"; }
    internal static partial class HarHtmlContentType { internal const string Value = "text/html"; }
    internal static partial class SseContentType { internal const string Value = "text/event-stream"; }
    internal static partial class FetchDestHeader { internal const string Name = "Sec-Fetch-Dest"; }
    internal static partial class RedirectHeader { internal const string Name = "Location"; }
    internal static partial class RangeHeader { internal const string Name = "Range"; }
    internal static partial class IfRangeHeader { internal const string Name = "If-Range"; }
    internal static partial class PostBodyHeader { internal const string Name = "X-Body-B64"; }
    internal static partial class FileKeyFormat { internal const string Format = "{0}_{1}"; }
    internal static partial class ResourceHashFormat { internal const string Format = "{0}|{1}|{2}|{3}|{4}"; }
    internal static partial class PathDoubleSlash { internal const string Value = "//"; }
    internal static partial class PathSlash { internal const string Value = "/"; }
    internal static partial class HostPortColon { internal const string Value = ":"; }
    internal static partial class HostPortSep { internal const string Value = "_"; }
    internal static partial class HostPathPrefix { internal const string Format = "/{0}"; }
    internal static partial class FallbackExt { internal const string Value = ".bin"; }
    internal static partial class PhpExt { internal const string Value = ".php"; }
    internal static partial class AspExt { internal const string Value = ".asp"; }
    internal static partial class AspxExt { internal const string Value = ".aspx"; }
    internal static partial class JspExt { internal const string Value = ".jsp"; }
    internal static partial class DoExt { internal const string Value = ".do"; }
    internal static partial class HarEncoding { internal const string Value = "base64"; }
    internal static partial class EmptyEntryHashFormat { internal const string Format = "{0}|{1}|{2}|{3}|{4}|{5}"; }
    #endregion

    #region Sec-Fetch-Dest 与内容类型
    internal static partial class DocumentDest { internal const string Value = "document"; }
    internal static partial class IframeDest { internal const string Value = "iframe"; }
    internal static partial class FrameDest { internal const string Value = "frame"; }
    internal static partial class ScriptDest { internal const string Value = "script"; }
    internal static partial class WorkerDest { internal const string Value = "worker"; }
    internal static partial class StyleDest { internal const string Value = "style"; }
    internal static partial class ImageDest { internal const string Value = "image"; }
    internal static partial class FontDest { internal const string Value = "font"; }
    internal static partial class AudioDest { internal const string Value = "audio"; }
    internal static partial class VideoDest { internal const string Value = "video"; }
    internal static partial class ManifestDest { internal const string Value = "manifest"; }
    internal static partial class ObjectDest { internal const string Value = "object"; }
    internal static partial class EmbedDest { internal const string Value = "embed"; }
    internal static partial class TrackDest { internal const string Value = "track"; }
    internal static partial class EmptyDest { internal const string Value = "empty"; }
    internal static partial class DocumentMime { internal const string Value = "text/html"; }
    internal static partial class ScriptMime { internal const string Value = "application/javascript"; }
    internal static partial class StyleMime { internal const string Value = "text/css"; }
    internal static partial class ImageMime { internal const string Value = "image/*"; }
    internal static partial class FontMime { internal const string Value = "font/*"; }
    internal static partial class AudioMime { internal const string Value = "audio/*"; }
    internal static partial class VideoMime { internal const string Value = "video/*"; }
    internal static partial class ManifestMime { internal const string Value = "application/manifest+json"; }
    internal static partial class BinaryMime { internal const string Value = "application/octet-stream"; }
    internal static partial class TrackMime { internal const string Value = "text/vtt"; }
    #endregion

    #region 浏览器脚本与调试协议
    internal static partial class OuterHtmlScript { internal const string Value = "document.documentElement.outerHTML"; }
    internal static partial class SnapshotDoctype { internal const string Value = "<!DOCTYPE html>\r\n"; }
    internal static partial class WxbMarkAttr { internal const string Value = " data-wxb=\"\""; }
    internal static partial class WxrMarkAttr { internal const string Value = " data-wxr=\"\""; }
    internal static partial class MarkAttrReplacement { internal const string Value = ""; }
    internal static partial class ClickBorderScript { internal const string Value = "document.documentElement.classList.toggle('cbx-on')"; }
    internal static partial class CdpEnableMethod { internal const string Name = "Network.enable"; }
    internal static partial class CdpEmptyParams { internal const string Value = "{}"; }
    internal static partial class CdpRequestEvent { internal const string Name = "Network.requestWillBeSent"; }
    internal static partial class CdpRequestDoneEvents { internal const string ResponseReceived = "Network.responseReceived"; internal const string LoadingFailed = "Network.loadingFailed"; }
    internal static partial class CdpRequestIdKey { internal const string Name = "requestId"; }
    internal static partial class CdpDocumentUrlKey { internal const string Name = "documentURL"; }
    internal static partial class CdpFrameIdKey { internal const string Name = "frameId"; }
    internal static partial class BlankPageUrl { internal const string Value = "about:blank"; }
    internal static partial class SearchUrlFormat { internal const string Format = "{0}{1}"; }
    internal static partial class TabletUaPattern { internal const string Pattern = "iPad|Tablet"; }
    internal static partial class CookiePairFormat { internal const string Format = "{0}={1}"; }
    internal static partial class CookieJoinSep { internal const string Value = "; "; }
    internal static partial class CookieSplitSep { internal const string Value = ";"; }
    internal static partial class CookiePairSep { internal const string Value = "="; }
    internal static partial class PageListSep { internal const string Value = "\n"; }
    internal static partial class HarMessageSep { internal const string Value = "\r\n"; }
    internal static partial class HarUrlListSep { internal const string Value = "\r\n"; }
    internal static partial class HarGroupSep { internal const string Value = "\r\n\r\n"; }
    internal static partial class HarFailureGroupFormat { internal const string Format = "{0}（{1}）：\r\n{2}"; }
    #endregion

    #region 界面文字
    internal static partial class RecordCountLabel { internal const string Format = "已记录：{0}"; }
    internal static partial class NoPagesMsg { internal const string Text = "还没有采集到页面，请先打开浏览器采集。"; }
    internal static partial class PageListTip { internal const string Text = "点击某一行可删除该页面的全部记录"; }
    internal static partial class ClearSiteConfirm { internal const string Text = "确定清除这个站点的全部缓存数据吗？"; }
    internal static partial class ClearCacheTip { internal const string Text = "清除这个站点已采集的数据和浏览器缓存"; }
    internal static partial class LoadingStatus { internal const string Text = "正在读取……"; }
    internal static partial class RowCountStatus { internal const string Format = "共 {0} 条记录"; }
    internal static partial class ClearingCaption { internal const string Text = "正在清除……"; }
    internal static partial class ClearStartStatus { internal const string Text = "准备清除……"; }
    internal static partial class ClearRetryStatus { internal const string Format = "文件被占用，第 {0} 次重试……"; }
    internal static partial class DeleteCacheStatus { internal const string Text = "正在删除缓存……"; }
    internal static partial class ClearFailedMsg { internal const string Text = "清除失败，可能有文件正被占用，请稍后再试。"; }
    internal static partial class ClearDoneMsg { internal const string Text = "缓存已清除"; }
    internal static partial class CompactStartStatus { internal const string Text = "正在整理采集的数据……"; }
    internal static partial class CompactCheckStatus { internal const string Format = "正在检查文件 {0}/{1}"; }
    internal static partial class CompactWriteStatus { internal const string Text = "正在写入整理后的数据……"; }
    internal static partial class CompactDoneStatus { internal const string Text = "数据整理完成"; }
    internal static partial class RecordSwitchStatus { internal const string Text = "正在切换……"; }
    internal static partial class RecordOnStatus { internal const string Text = "正在记录请求"; }
    internal static partial class RecordOffStatus { internal const string Text = "已停止记录"; }
    internal static partial class NotRecordingMsg { internal const string Text = "现在没有记录请求，点“允许”开始记录。"; }
    internal static partial class OutOfScopeMsg { internal const string Text = "这个地址不在站点范围内，已阻止打开。"; }
    internal static partial class ClearWhileRecordingConfirm { internal const string Text = "正在记录中。确定清除缓存、Cookie 和已采集的数据吗？"; }
    internal static partial class ClearAllConfirm { internal const string Text = "确定清除缓存、Cookie 和已采集的数据吗？"; }
    internal static partial class ClearButtonTip { internal const string Text = "清除浏览器缓存、Cookie 和已采集的数据"; }
    internal static partial class StopRecordStatus { internal const string Text = "正在停止记录……"; }
    internal static partial class BrowserCacheStatus { internal const string Text = "正在清除浏览器缓存……"; }
    internal static partial class BrowserCacheWaitStatus { internal const string Format = "正在清除浏览器缓存（{0} 秒）……"; }
    internal static partial class ReopenStatus { internal const string Text = "正在重新打开数据……"; }
    internal static partial class ClearFinishedStatus { internal const string Text = "清除完成"; }
    internal static partial class NoPageRecordMsg { internal const string Text = "这个页面没有记录"; }
    internal static partial class NoPageContentMsg { internal const string Text = "没有读到页面内容"; }
    internal static partial class WriteFailedMsg { internal const string Format = "有 {0} 个文件写入失败"; }
    internal static partial class OverwriteDoneMsg { internal const string Text = "已用当前页面覆盖记录"; }
    internal static partial class ClickBorderCaption { internal const string Text = "关闭点击边框"; }
    internal static partial class NewViewSuffix { internal const string Value = "（新）"; }
    internal static partial class ScriptSavedMsg { internal const string Text = "页面脚本已保存"; }
    internal static partial class IsolationAddedMsg { internal const string Format = "新增 {0} 个隔离链接"; }
    internal static partial class NoNewLinksMsg { internal const string Text = "没有新的链接"; }
    internal static partial class CountCaptionFormat { internal const string Format = "{0}({1})"; }
    internal static partial class BackKeyTip { internal const string Text = "F3：后退"; }
    internal static partial class ForwardKeyTip { internal const string Text = "F4：前进"; }
    internal static partial class RefreshKeyTip { internal const string Text = "F5：刷新"; }
    internal static partial class HomeKeyTip { internal const string Text = "F6：首页"; }
    internal static partial class SaveScriptKeyTip { internal const string Text = "Ctrl+S：保存页面脚本"; }
    internal static partial class KeyTipTitle { internal const string Text = "快捷键"; }
    internal static partial class HarImportedMsg { internal const string Format = "已导入 {0} 条"; }
    internal static partial class HarNoContentHeading { internal const string Text = "以下地址没有内容："; }
    internal static partial class HarInvalidUrlHeading { internal const string Text = "地址无效"; }
    internal static partial class HarOutOfScopeHeading { internal const string Text = "不在站点范围内"; }
    internal static partial class HarOtherHeading { internal const string Text = "其他原因"; }
    internal static partial class HarEmptyMsg { internal const string Text = "内容为空"; }
    internal static partial class HarUnreadableMsg { internal const string Text = "无法读取这个 HAR 文件，或其中没有请求"; }
    #endregion
}
