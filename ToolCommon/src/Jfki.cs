using DwrUtility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Tool.Models;

namespace Tool.Common
{
    /// <summary>
    /// 网页过滤
    /// </summary>
    internal class Jfki
    {
        /// <summary>
        /// 得到结果筛选
        /// </summary>
        private static List<Regex>? M { get; set; } = null;

        /// <summary>
        /// 初始化环境设置
        /// </summary>
        internal static void A(Ttdw m)
        {
            M = null;
            if (!Gv.A19)
            {
                return;
            }
            if (m.J9.IsWhiteSpace())
            {
                return;
            }
            // Each non-blank line is compiled as a pattern. Patterns that fail to compile are
            // skipped without notice.
            List<string> list = m.J9.Split([Wjh.Ny], Co.Ree).Where(p => { return p.HasValue(); }).ToList();
            List<Regex> listR = [];
            foreach (var item in list)
            {
                try
                {
                    listR.Add(new Regex(item));
                }
                catch (Exception)
                {

                }
            }
            // If nothing compiles, M stays null and B accepts every address.
            if (listR.Count <= 0)
            {
                return;
            }
            M = listR;
        }

        internal static bool B(string u)
        {
            if (M == null)
            {
                return true;
            }
            // True when any pattern matches anywhere in u. Patterns are not anchored unless they
            // say so.
            if (M.Exists(p => p.IsMatch(u)))
            {
                return true;
            }
            return false;
        }
    }
}
