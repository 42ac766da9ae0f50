/*
 * Builds a settings page by reflection from "Name|Label" specs and lays out one row per spec from
 * top to bottom. ShowModel copies property values into the controls, and CollectModel validates
 * the controls and writes them back into the same properties. Both walk _fields in construction
 * order. The page's Name comes from UserControl.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// 通用设置页：每个字段一行。字段写作 "属性名|说明"，属性名前加 * 表示多行文本。
    /// 支持 bool（复选框）、int、string 和 Dictionary&lt;string,string&gt;（每行“名称: 值”）。
    /// </summary>
    internal class PropertySettingsPage<T> : UserControl, ISettingsPage<T>, IFillPage
    {
        /// <summary>
        /// Each entry holds the property, its label text and the control created for it, in the
        /// order the specs were given.
        /// </summary>
        private readonly List<(PropertyInfo p, string l, Control c)> _fields = new();

        internal PropertySettingsPage(params string[] fs)
        {
            AutoScroll = true;
            var y = 10;
            foreach (var f in fs)
            {
                // Each spec must contain '|' and name a public property of T. For
                // "*Notes|Remarks", ml is true, the property is "Notes" and the label is
                // "Remarks".
                var i = f.IndexOf('|');
                var ml = f[0] == '*';
                var p = typeof(T).GetProperty(f.Substring(ml ? 1 : 0, i - (ml ? 1 : 0)));
                var l = f.Substring(i + 1);
                Control c;
                // A bool gets a checkbox that carries the label itself, so no separate Label is
                // added, and the row is 30 px high.
                if (p.PropertyType == typeof(bool))
                {
                    c = new CheckBox { Text = l, AutoSize = true, Location = new Point(10, y) };
                    y += 30;
                }
                else
                {
                    Controls.Add(new Label { Text = l, AutoSize = true, Location = new Point(10, y + 3) });
                    c = new TextBox
                    {
                        Location = new Point(250, y),
                        Width = p.PropertyType == typeof(int) ? 120 : 440,
                        Multiline = ml,
                        Height = ml ? 90 : 23,
                        ScrollBars = ml ? ScrollBars.Vertical : ScrollBars.None,
                        AcceptsReturn = ml,
                    };
                    // Single-line rows advance by 33 px and multiline rows by 100 px.
                    y += c.Height + 10;
                }
                Controls.Add(c);
                _fields.Add((p, l, c));
            }
        }

        public void ShowModel(ISettingsPage<T> u, T m, bool first)
        {
            foreach (var (p, l, c) in _fields)
            {
                var v = p.GetValue(m);
                if (c is CheckBox cb) cb.Checked = (bool)v;
                else if (v is Dictionary<string, string> d) c.Text = string.Join("\r\n", d.Select(k => k.Key + ": " + k.Value));
                else c.Text = v?.ToString() ?? "";
            }
        }

        /// <summary>
        /// Values are written into m field by field. On the first invalid field the method returns
        /// early, so fields before it have already been written.
        /// </summary>
        public PageCheckResult CollectModel(ISettingsPage<T> u, T m)
        {
            foreach (var (p, l, c) in _fields)
            {
                if (c is CheckBox cb) p.SetValue(m, cb.Checked);
                else if (p.PropertyType == typeof(int))
                {
                    if (!int.TryParse(c.Text.Trim(), out var n)) return new PageCheckResult { Msg = $"“{l}”需要填写整数", ErrorControl = c };
                    p.SetValue(m, n);
                }
                else if (p.PropertyType == typeof(Dictionary<string, string>))
                {
                    var d = new Dictionary<string, string>();
                    foreach (var s in ((TextBox)c).Lines.Where(s => s.Trim().Length > 0))
                    {
                        var i = s.IndexOf(':');
                        if (i < 1) return new PageCheckResult { Msg = $"“{l}”每行应为“名称: 值”", ErrorControl = c };
                        d[s.Substring(0, i).Trim()] = s.Substring(i + 1).Trim();
                    }
                    p.SetValue(m, d);
                }
                else p.SetValue(m, c.Text);
            }
            return new PageCheckResult { Ok = true };
        }
    }
}
