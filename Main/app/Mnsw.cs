using DwrUtility;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Tool.Common;
using Tool.Models;

namespace Main
{
    /// <summary>采集配置（Fpph）的设置对话框。</summary>
    internal static partial class Mnsw
    {
        /// <summary>
        /// 描述采集配置对话框：显示站点最新保存的配置（没有时用 h 或默认配置），
        /// 保存时写入 VcDa 再调用 ok；恢复默认时沿用原记录的 _id。
        /// </summary>
        internal static Xliw<Fpph> A(string url, Fpph h, bool c2, Func<Fpph, bool> ok = null, Point? at = null)
        {
            Fpph Ld() => new VcDa(Gv.Dr).GetList().OrderByDescending(p => p._id).FirstOrDefault() ?? Cp(h) ?? B(url, c2);
            return new Xliw<Fpph>
            {
                H = "采集配置",
                A = Ld,
                B = g => new VcDa(Gv.Dr).Upsert(g) && (ok?.Invoke(g) ?? true),
                D = () =>
                {
                    var d = B(url, c2);
                    d._id = Ld()._id;
                    return d;
                },
                E = Path.Combine(E.D5, "set", "fpph.pg"),
                O = at,
                P =
                [
                    new Xlp("采集配置", null,
                        new Xlp("浏览器", () => new Kvu<Fpph>("A2|User-Agent（留空用浏览器自带的）", "C1|设备（0 电脑，1 平板，2 手机）")),
                        new Xlp("Cookie", () => new Kvu<Fpph>("*A1|Cookie（k=v; k=v）")),
                        new Xlp("请求头", () => new Kvu<Fpph>("*E2|附加的请求头（每行“名称: 值”）")),
                        new Xlp("记录", () => new Kvu<Fpph>("E1|比较时忽略的参数名（逗号分隔）"))),
                ],
            };
        }

        /// <summary>默认配置：无 Cookie，User-Agent 留空（打开时取浏览器自带的），电脑设备。</summary>
        internal static Fpph B(string url, bool c2) => new Fpph { A1 = "", A2 = "", C1 = 0, C2 = c2 };

        private static Fpph Cp(Fpph h) => h?.ToJsonString().ToJsonModel<Fpph>();
    }

    /// <summary>按描述生成设置对话框。</summary>
    internal static partial class Ybwd
    {
        /// <summary>结果的 A(owner) 以模态方式打开一个新的对话框。</summary>
        internal static Task<Ybr> A<T>(Xliw<T> x) where T : class, new()
        {
            return Task.FromResult(new Ybr
            {
                A = o =>
                {
                    using var f = new Zdg<T>(x);
                    Oen.Of(o, f, d =>
                    {
                        if (x.O is not Point p || o == null) return;
                        d.StartPosition = FormStartPosition.Manual;
                        d.Location = new Point(o.Left + (o.Width - d.Width) / 2 + p.X, o.Top + (o.Height - d.Height) / 2 + p.Y);
                    });
                },
            });
        }
    }

    internal class Ybr
    {
        internal Action<Form> A { get; set; }
    }
}
