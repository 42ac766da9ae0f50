namespace Main
{
    // 采集页与采集浏览器用到的常量：文件路径、请求头、协议名和界面文字。

    #region 路径（Gv.Dr 下的文件和文件夹）
    internal static partial class Wzqp { internal const string Xw = "{0}/vd.db"; }
    internal static partial class Hjoyq { internal const string Df = "{0}/vn.db"; }
    internal static partial class Yxwq { internal const string W = "{0}/wv"; }
    internal static partial class Woud { internal const string La = "{0}/files"; }
    internal static partial class Zdx { internal const string Oc = "{0}/files"; }
    internal static partial class Rvbu { internal const string J = "{0}/files/{1}"; }
    internal static partial class Eqku { internal const string Aj = "{0}/{1}"; }
    internal static partial class Gdas { internal const string K = "*.db"; }
    internal static partial class Rexp { internal const string W0 = "{0}/snapshot/{1}.html"; }
    internal static partial class Lhpfd { internal const string U = "{0}/storage.txt"; }
    internal static partial class Qzugr { internal const string Hp = "{0}_{1}"; }
    internal static partial class Mszz { internal const string Mt = "{0}/hold/{1}.txt"; }
    internal static partial class Uuqj { internal const string O = "1"; }
    internal static partial class Yugne { internal const string O = "0"; }
    #endregion

    #region 请求、响应与记录
    internal static partial class Mtep { internal const string M = "*"; }
    internal static partial class Vksg { internal const string A = "GET"; }
    internal static partial class Ljet { internal const string Y = "POST"; }
    internal static partial class Xkcw { internal const string X = "GET"; }
    internal static partial class Xjup { internal const string L = "POST"; }
    internal static partial class Okly { internal const string C = "Cache-Control"; }
    internal static partial class Agbu { internal const string Ps = "no-cache"; }
    internal static partial class Tlckk { internal const string Vv = "favicon.ico"; }
    internal static partial class Fjcx { internal const string Gu = "Content-Type"; }
    internal static partial class Eycf { internal const string H = "text/html"; }
    internal static partial class Jvwgx { internal const string C = "text/html"; }
    internal static partial class Hswb { internal const string H = "text/event-stream"; }
    internal static partial class Ofngb { internal const string Os = "Sec-Fetch-Dest"; }
    internal static partial class Vydde { internal const string Hx = "Location"; }
    internal static partial class Uams { internal const string O = "Range"; }
    internal static partial class Rrya { internal const string Y = "If-Range"; }
    internal static partial class Zgmn { internal const string K = "X-Body-B64"; }
    internal static partial class Jadwf { internal const string D = "{0}_{1}"; }
    internal static partial class Irzu { internal const string C = "{0}|{1}|{2}|{3}|{4}"; }
    internal static partial class Vjg { internal const string R = "//"; }
    internal static partial class Mosvt { internal const string N = "/"; }
    internal static partial class Hstg { internal const string O = ":"; }
    internal static partial class Cvmrg { internal const string Bo = "_"; }
    internal static partial class Dwho { internal const string N0 = "/{0}"; }
    internal static partial class Dnq { internal const string X3 = ".bin"; }
    internal static partial class Cxcd { internal const string A = ".php"; }
    internal static partial class Whzi { internal const string Ls = ".asp"; }
    internal static partial class Fmdo { internal const string T = ".aspx"; }
    internal static partial class Hpltn { internal const string C = ".jsp"; }
    internal static partial class Cqql { internal const string J = ".do"; }
    internal static partial class Qlz { internal const string J = "base64"; }
    internal static partial class Eqq { internal const string Fk = "{0}|{1}|{2}|{3}|{4}|{5}"; }
    #endregion

    #region Sec-Fetch-Dest 与内容类型
    internal static partial class Hdqab { internal const string N7 = "document"; }
    internal static partial class Qnz { internal const string R = "iframe"; }
    internal static partial class Aasc { internal const string J = "frame"; }
    internal static partial class Fany { internal const string Xn = "script"; }
    internal static partial class Sekt { internal const string Le = "worker"; }
    internal static partial class Vbjc { internal const string S = "style"; }
    internal static partial class Xmb { internal const string G = "image"; }
    internal static partial class Nbpc { internal const string Dm = "font"; }
    internal static partial class Azgu { internal const string M = "audio"; }
    internal static partial class Elwp { internal const string Hi = "video"; }
    internal static partial class Hbrve { internal const string N = "manifest"; }
    internal static partial class Rakg { internal const string Qr = "object"; }
    internal static partial class Enexg { internal const string F = "embed"; }
    internal static partial class Onzq { internal const string V = "track"; }
    internal static partial class Nfrgk { internal const string P2 = "empty"; }
    internal static partial class Dyvb { internal const string J = "text/html"; }
    internal static partial class Orjij { internal const string P = "application/javascript"; }
    internal static partial class Ewsuh { internal const string C = "text/css"; }
    internal static partial class Xfpmt { internal const string V = "image/*"; }
    internal static partial class Qcsp { internal const string T = "font/*"; }
    internal static partial class Gymr { internal const string B = "audio/*"; }
    internal static partial class Nzym { internal const string Ap = "video/*"; }
    internal static partial class Kkkt { internal const string Sz = "application/manifest+json"; }
    internal static partial class Gaky { internal const string Bp = "application/octet-stream"; }
    internal static partial class Vfly { internal const string Y = "text/vtt"; }
    #endregion

    #region 浏览器脚本与调试协议
    internal static partial class Lyg { internal const string O = "document.documentElement.outerHTML"; }
    internal static partial class Mcxlp { internal const string Y = "<!DOCTYPE html>\r\n"; }
    internal static partial class Ztmk { internal const string F = " data-wxb=\"\""; }
    internal static partial class Rwdp { internal const string Ak = " data-wxr=\"\""; }
    internal static partial class Tsd { internal const string O4 = ""; }
    internal static partial class Oul { internal const string Q = "document.documentElement.classList.toggle('cbx-on')"; }
    internal static partial class Kqfv { internal const string E = "Network.enable"; }
    internal static partial class Wqas { internal const string S = "{}"; }
    internal static partial class Qwnqr { internal const string W = "Network.requestWillBeSent"; }
    internal static partial class Agyo { internal const string H = "Network.responseReceived"; internal const string F = "Network.loadingFailed"; }
    internal static partial class Keey { internal const string Tx = "requestId"; }
    internal static partial class Xdrih { internal const string Yn = "documentURL"; }
    internal static partial class Pxkr { internal const string Gp = "frameId"; }
    internal static partial class Iybnh { internal const string S6 = "about:blank"; }
    internal static partial class Grvt { internal const string K = "{0}{1}"; }
    internal static partial class Asl { internal const string U = "iPad|Tablet"; }
    internal static partial class Qmnt { internal const string C = "{0}={1}"; }
    internal static partial class Nuws { internal const string S = "; "; }
    internal static partial class Foff { internal const string A8 = ";"; }
    internal static partial class Qow { internal const string Fe = "="; }
    internal static partial class Dqgv { internal const string Tz = "\n"; }
    internal static partial class Rlppn { internal const string Bj = "\r\n"; }
    internal static partial class Fmtz { internal const string Wf = "\r\n"; }
    internal static partial class Iiwe { internal const string Ow = "\r\n\r\n"; }
    internal static partial class Smvq { internal const string Lw = "{0}（{1}）：\r\n{2}"; }
    #endregion

    #region 界面文字
    internal static partial class Cpx { internal const string L = "已记录：{0}"; }
    internal static partial class Mast { internal const string Y = "还没有采集到页面，请先打开浏览器采集。"; }
    internal static partial class Jks { internal const string Fq = "点击某一行可删除该页面的全部记录"; }
    internal static partial class Jqk { internal const string W0 = "确定清除这个站点的全部缓存数据吗？"; }
    internal static partial class Wqux { internal const string X = "清除这个站点已采集的数据和浏览器缓存"; }
    internal static partial class Xll { internal const string Za = "正在读取……"; }
    internal static partial class Lwxp { internal const string C7 = "共 {0} 条记录"; }
    internal static partial class Orur { internal const string O = "正在清除……"; }
    internal static partial class Pdrwd { internal const string R = "准备清除……"; }
    internal static partial class Wnr { internal const string B = "文件被占用，第 {0} 次重试……"; }
    internal static partial class Kfv { internal const string Ht = "正在删除缓存……"; }
    internal static partial class Hgrw { internal const string Q = "清除失败，可能有文件正被占用，请稍后再试。"; }
    internal static partial class Vzt { internal const string Lo = "缓存已清除"; }
    internal static partial class Lsu { internal const string P = "正在整理采集的数据……"; }
    internal static partial class Opnrg { internal const string W = "正在检查文件 {0}/{1}"; }
    internal static partial class Fwix { internal const string O = "正在写入整理后的数据……"; }
    internal static partial class Juvu { internal const string Uu = "数据整理完成"; }
    internal static partial class Szy { internal const string M = "正在切换……"; }
    internal static partial class Vvlv { internal const string G = "正在记录请求"; }
    internal static partial class Qtd { internal const string H = "已停止记录"; }
    internal static partial class Oelaf { internal const string Ry = "现在没有记录请求，点“允许”开始记录。"; }
    internal static partial class Sjbr { internal const string I = "这个地址不在站点范围内，已阻止打开。"; }
    internal static partial class Wsvw { internal const string Tt = "正在记录中。确定清除缓存、Cookie 和已采集的数据吗？"; }
    internal static partial class Bvsh { internal const string Qi = "确定清除缓存、Cookie 和已采集的数据吗？"; }
    internal static partial class Sthc { internal const string M = "清除浏览器缓存、Cookie 和已采集的数据"; }
    internal static partial class Emd { internal const string Em = "正在停止记录……"; }
    internal static partial class Wwql { internal const string Bo = "正在清除浏览器缓存……"; }
    internal static partial class Mga { internal const string R = "正在清除浏览器缓存（{0} 秒）……"; }
    internal static partial class Megs { internal const string J = "正在重新打开数据……"; }
    internal static partial class Osil { internal const string F = "清除完成"; }
    internal static partial class Frno { internal const string Cu = "这个页面没有记录"; }
    internal static partial class Wzwe { internal const string S = "没有读到页面内容"; }
    internal static partial class Mpm { internal const string P9 = "有 {0} 个文件写入失败"; }
    internal static partial class Sujym { internal const string B = "已用当前页面覆盖记录"; }
    internal static partial class Wfs { internal const string T = "关闭点击边框"; }
    internal static partial class Xpr { internal const string Go = "（新）"; }
    internal static partial class Lhna { internal const string If = "页面脚本已保存"; }
    internal static partial class Dhjj { internal const string J = "新增 {0} 个隔离链接"; }
    internal static partial class Hrbm { internal const string L = "没有新的链接"; }
    internal static partial class Tal { internal const string V = "{0}({1})"; }
    internal static partial class Dmtb { internal const string E = "F3：后退"; }
    internal static partial class Guby { internal const string Q = "F4：前进"; }
    internal static partial class Emuq { internal const string P = "F5：刷新"; }
    internal static partial class Xxva { internal const string T = "F6：首页"; }
    internal static partial class Nssm { internal const string U = "Ctrl+S：保存页面脚本"; }
    internal static partial class Mvxa { internal const string Cf = "快捷键"; }
    internal static partial class Fnrd { internal const string Z = "已导入 {0} 条"; }
    internal static partial class Ymds { internal const string H = "以下地址没有内容："; }
    internal static partial class Avw { internal const string F = "地址无效"; }
    internal static partial class Lfje { internal const string Z1 = "不在站点范围内"; }
    internal static partial class Vpom { internal const string Gv = "其他原因"; }
    internal static partial class Fhgl { internal const string X0 = "内容为空"; }
    internal static partial class Fbvjf { internal const string S = "无法读取这个 HAR 文件，或其中没有请求"; }
    #endregion
}
