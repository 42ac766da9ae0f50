/*
 * Holds one on/off flag, set by Init from SiteSettings, that decides whether links go through the
 * TimestampQuery.Format format and whether files are handed to FileHelper.NewFileMd5.
 */
using DwrUtility;

namespace Tool.Common
{
    /// <summary>
    /// 强制时间戳
    /// </summary>
    internal class ForcedTimestamp
    {
        private static bool On { get; set; }

        internal static void Init(Models.SiteSettings m)
        {
            // Reset first, so a null settings object or any failed gate leaves the feature off.
            On = false;
            if (m == null)
            {
                return;
            }
            if (!Models.Gv.A19)
            {
                return;
            }
            if (!m.U1)
            {
                return;
            }
            On = true;
        }

        /// <summary>
        /// 处理
        /// </summary>
        /// <param name="s">原来链接</param>
        internal static string ApplyToLink(string s)
        {
            if (!On)
            {
                return s;
            }
            // When on, every link passes through the TimestampQuery.Format format.
            return string.Format(TimestampQuery.Format, s);
        }

        /// <summary>
        /// 处理
        /// </summary>
        internal static bool ApplyToFile(string p, string np)
        {
            if (!On)
            {
                // When off, no file work is done and false is reported.
                return false;
            }
            return FileHelper.NewFileMd5(p, np);
        }
    }
}
