using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Tool.Models;

namespace Main
{
    // 向导第三页（下载步骤）：采集页的“下一步”由这里建出页面。

    internal static partial class Sbhn
    {
        internal static UserControl J8(string url) => new Xzpg(url, De.W);
    }

    internal static partial class Yim
    {
        internal static UserControl X(string url) => new Xzpg(url, De.Y);
    }

    /// <summary>下载步骤：开始生成站点、设置、预览，消息框显示进度。</summary>
    internal class Xzpg : UserControl
    {
        internal readonly Button A = new Button { Text = "开始生成", AutoSize = true };
        internal readonly Button S = new Button { Text = "设置", AutoSize = true };
        internal readonly Button P = new Button { Text = "预览", AutoSize = true, Enabled = false };
        internal readonly Button C = new Button { Text = "上一步", AutoSize = true };
        internal readonly TextBox M = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
        /// <summary>生成的站点文件夹。</summary>
        internal string Dir { get; private set; }

        internal Xzpg(string url, De h)
        {
            Dock = DockStyle.Fill;
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, Padding = new Padding(8) };
            top.Controls.AddRange(new Control[] { new Label { Text = "站点：" + url, AutoSize = true, Padding = new Padding(0, 8, 0, 0) }, A, S, P });
            var bot = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(8) };
            bot.Controls.Add(C);
            Controls.Add(M);
            Controls.Add(top);
            Controls.Add(bot);

            var bw = new BackgroundWorker { WorkerReportsProgress = true };
            bw.DoWork += (s, e) => e.Result = Xzsc.A(bw, url, Tdws.A());
            bw.ProgressChanged += (s, e) => Lg(e.UserState as string);
            bw.RunWorkerCompleted += (s, e) =>
            {
                if (e.Error != null)
                {
                    Lg("生成失败：" + e.Error.Message);
                }
                else
                {
                    Dir = e.Result as string;
                }
                A.Enabled = S.Enabled = C.Enabled = true;
                P.Enabled = Dir != null && Directory.Exists(Dir);
            };
            A.Click += (s, e) =>
            {
                A.Enabled = S.Enabled = C.Enabled = P.Enabled = false;
                M.Clear();
                bw.RunWorkerAsync();
            };
            S.Click += (s, e) => Tdws.Of(this);
            P.Click += (s, e) =>
            {
                Ylpv.Stop();
                if (Ylpv.Start(Dir, t => BeginInvoke(new Action(() => Lg(t))), out string u))
                {
                    Lg("预览地址：" + u);
                }
            };
            C.Click += (s, e) =>
            {
                if (Parent is Panel pn)
                {
                    pn.Controls.Clear();
                    pn.Controls.Add(new Uwcm(url, h));
                }
            };
        }

        /// <summary>消息框加一行。</summary>
        internal void Lg(string s)
        {
            if (s != null)
            {
                M.AppendText(s + Environment.NewLine);
            }
        }
    }
}
