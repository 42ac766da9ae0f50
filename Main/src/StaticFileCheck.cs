using System;
using System.Collections.Generic;
using System.Linq;
using Tool.Common;
using Tool.Models;
using static DwrUtility.ObjectExt;
using static Tool.Common.Obe;
using static Tool.Models.RequestMethod;
using static Tool.Models.DefaultContentType;

namespace Main
{
    /// <summary>
    /// 初始化数据库指纹字典
    /// </summary>
    internal class StaticFileCheck
    {
        static HashSet<string> DynamicExtensions { get; set; }
        /// <summary>
        /// Built once and cached in DynamicExtensions, so later calls return the same set.
        /// </summary>
        internal static HashSet<string> GetDynamicExtensions()
        {
            if (DynamicExtensions != null)
            {
                return DynamicExtensions;
            }
            DynamicExtensions = new HashSet<string>(Co.Sc)
            {
                PhpExt.Value, AspExt.Value, AspxExt.Value, JspExt.Value, DoExt.Value,
            };
            return DynamicExtensions;
        }
        /// <summary>
        /// Returns true only for RequestMethod.S when UrlExtension gives a non-blank value that is not in the set. Any
        /// other method returns false.
        /// </summary>
        internal static bool IsStaticFile(string url, RequestMethod mth)
        {
            if (mth != RequestMethod.S)
            {
                return false;
            }
            string sf = UrlExtension(url);
            if (sf.IsWhiteSpace())
            {
                return false;
            }
            // GetDynamicExtensions builds the set here if it has not run yet.
            return !GetDynamicExtensions().Contains(sf);
        }
    }
}
