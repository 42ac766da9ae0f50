/*
 * Resolves redirects from map files. A file with the map extension is read as UTF-8, turned into a
 * from/to dictionary by a pair regex, and the request path is looked up in it. TryGetTarget relies
 * on TryParse, which rejects blank text, text lacking either marker, and text that yields no
 * pairs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

using DwrUtility;
namespace Tool.Common
{
    /// <summary>
    /// 处理map
    /// </summary>
    internal class MapRedirect
    {
        /// <summary>
        /// 检查一个文件是否存在于map中       
        /// </summary>
        /// <param name="fp">文件路径 包括文件名</param>
        /// <param name="abs">相对地址</param>
        /// <param name="ph">真实地址</param>
        /// <returns></returns>
        internal static bool TryGetTarget(string fp, string abs, out string ph)
        {
            // 不是map 排除
            if (!ObjectExt.IsEquals(FileHelper.GetFileExtension(fp), Tz.MapExt))
            {
                ph = null;
                return false;
            }

            // The file is read only after the extension check, so other files are never opened.
            string txt = File.ReadAllText(fp, Encoding.UTF8);

            // 转成字典
            if (!TryParse(txt, out Dictionary<string, string> ds))
            {
                ph = null;
                return false;
            }

            // The key must equal abs as passed in; PreviewServer.Serve passes the decoded URL
            // path.
            return ds.TryGetValue(abs, out ph);
        }

        /// <summary>
        /// 类型转换
        /// </summary>
        /// <param name="txt"></param>
        /// <param name="ds"></param>
        /// <returns></returns>
        internal static bool TryParse(string txt, out Dictionary<string, string> ds)
        {
            if (ObjectExt.IsWhiteSpace(txt))
            {
                ds = null;
                return false;
            }

            // Both marker texts must appear before the regex runs, so unrelated files fail without
            // any matching.
            if (!ObjectExt.IsContains(txt, MapFromKey.Text) || !ObjectExt.IsContains(txt, MapToKey.Text))
            {
                ds = null;
                return false;
            }

            var r = new Regex(MapPairRegex.Pattern);

            MatchCollection matches = r.Matches(txt);

            if (matches.Count == 0)
            {
                ds = null;
                return false;
            }

            var list = new List<KeyValue>();

            foreach (Match m in matches)
            {
                // Unlike the header parsers, neither key nor value is trimmed here.
                string key = m.Result(MapFromGroup.Ref);
                string val = m.Result(MapToGroup.Ref);

                list.Add(new KeyValue(key, val));
            }

            ds = list.ToDict(p => p.Key, p => p.Value);

            return ds.Count != 0;
        }
    }
}
