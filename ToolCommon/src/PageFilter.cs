/*
 * Builds regular expressions from the J9 setting in Init, and IsAccepted tests URLs against them.
 * A URL passes when any pattern matches it, or when no pattern is loaded.
 */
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
    internal class PageFilter
    {
        /// <summary>
        /// 得到结果筛选
        /// </summary>
        private static List<Regex>? Patterns { get; set; } = null;

        /// <summary>
        /// 初始化环境设置
        /// </summary>
        internal static void Init(SiteSettings m)
        {
            Patterns = null;
            if (!Gv.A19)
            {
                return;
            }
            if (m.J9.IsWhiteSpace())
            {
                return;
            }
            // J9 is split on FilterLf.Text and blank entries are dropped, so each remaining entry
            // becomes one pattern.
            List<string> list = m.J9.Split([FilterLf.Text], Co.Ree).Where(p => { return p.HasValue(); }).ToList();
            List<Regex> listR = [];
            foreach (var item in list)
            {
                // An entry that is not a valid regular expression is skipped, and the other
                // entries still load.
                try
                {
                    listR.Add(new Regex(item));
                }
                catch (Exception)
                {

                }
            }
            // If nothing compiles, Patterns stays null and IsAccepted accepts every address.
            if (listR.Count <= 0)
            {
                return;
            }
            Patterns = listR;
        }

        /// <summary>
        /// IsMatch finds a match anywhere in u unless the pattern itself is anchored.
        /// </summary>
        internal static bool IsAccepted(string u)
        {
            if (Patterns == null)
            {
                return true;
            }
            if (Patterns.Exists(p => p.IsMatch(u)))
            {
                return true;
            }
            return false;
        }
    }
}
