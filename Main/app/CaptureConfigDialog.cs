/*
 * Describes the capture settings dialog as data and turns any such description into a launcher.
 * Spec supplies load, save and reset functions plus a page tree whose entries name the profile
 * properties each page edits. The factory wraps a description in a DialogLauncher, whose Open
 * builds a new SettingsDialog every time and shows it modally. When an offset is given, the dialog
 * is placed away from the owner's centre by that offset.
 */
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
    internal static partial class CaptureConfigDialog
    {
        /// <summary>
        /// 描述采集配置对话框：显示站点最新保存的配置（没有时用 h 或默认配置），
        /// 保存时写入 VcDa 再调用 ok；恢复默认时沿用原记录的 _id。
        /// </summary>
        internal static SettingsDialogSpec<Fpph> Spec(string url, Fpph h, bool c2, Func<Fpph, bool> ok = null, Point? at = null)
        {
            // The newest saved profile, by largest _id, is used. With none saved, a JSON
            // round-trip of h is used, and with h null the default.
            Fpph Ld() => new VcDa(Gv.SiteDataDir).GetList().OrderByDescending(p => p._id).FirstOrDefault() ?? Clone(h) ?? CreateDefault(url, c2);
            return new SettingsDialogSpec<Fpph>
            {
                Title = "采集配置",
                Load = Ld,
                Save = g => new VcDa(Gv.SiteDataDir).Upsert(g) && (ok?.Invoke(g) ?? true),
                Defaults = () =>
                {
                    var d = CreateDefault(url, c2);
                    // The reset profile takes the _id of the profile Load would return.
                    d._id = Ld()._id;
                    return d;
                },
                LastPageFile = Path.Combine(AppState.DataDir, "set", "fpph.pg"),
                Offset = at,
                Pages =
                [
                    new SettingsNode("采集配置", null,
                        new SettingsNode("浏览器", () => new PropertySettingsPage<Fpph>("A2|User-Agent（留空用浏览器自带的）", "C1|设备（0 电脑，1 平板，2 手机）")),
                        new SettingsNode("Cookie", () => new PropertySettingsPage<Fpph>("*A1|Cookie（k=v; k=v）")),
                        new SettingsNode("请求头", () => new PropertySettingsPage<Fpph>("*E2|附加的请求头（每行“名称: 值”）")),
                        new SettingsNode("记录", () => new PropertySettingsPage<Fpph>("E1|比较时忽略的参数名（逗号分隔）"))),
                ],
            };
        }

        /// <summary>默认配置：无 Cookie，User-Agent 留空（打开时取浏览器自带的），电脑设备。</summary>
        internal static Fpph CreateDefault(string url, bool c2) => new Fpph { A1 = "", A2 = "", C1 = 0, C2 = c2 };

        private static Fpph Clone(Fpph h) => h?.ToJsonString().ToJsonModel<Fpph>();
    }

    /// <summary>按描述生成设置对话框。</summary>
    internal static partial class SettingsDialogFactory
    {
        /// <summary>结果的 Open(owner) 以模态方式打开一个新的对话框。</summary>
        internal static Task<DialogLauncher> Create<T>(SettingsDialogSpec<T> x) where T : class, new()
        {
            return Task.FromResult(new DialogLauncher
            {
                Open = o =>
                {
                    using var f = new SettingsDialog<T>(x);
                    DialogHelper.ShowModal(o, f, d =>
                    {
                        if (x.Offset is not Point p || o == null) return;
                        d.StartPosition = FormStartPosition.Manual;
                        // Centres the dialog on the owner, then applies the offset. An 800-wide
                        // owner at x 100 with a 400-wide dialog and offset x 20 gives x = 100 +
                        // 200 + 20 = 320.
                        d.Location = new Point(o.Left + (o.Width - d.Width) / 2 + p.X, o.Top + (o.Height - d.Height) / 2 + p.Y);
                    });
                },
            });
        }
    }

    internal class DialogLauncher
    {
        internal Action<Form> Open { get; set; }
    }
}
