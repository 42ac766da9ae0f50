using DwrRestSharp;
using DwrUtility;
using System.Collections.Generic;
using System.Text;
using Tool.Common;
using Tool.Models;

namespace Main
{
    internal class ContentCleaner
    {
        private static HashSet<int> BomTypes { get; set; }

        /// <summary>
        /// Must run before A. ResourceHooks.B calls it before handlers are attached. Later calls keep the
        /// existing set.
        /// </summary>
        internal static void Init()
        {
            if (BomTypes != null) return;
            BomTypes = new HashSet<int>
            {
                1,
                2,
                7,
                11,
                9,
                8

            };

        }

        /// <summary>
        /// Types in Hs lose a UTF-8 BOM. Type 3 is also decoded as UTF-8, its charset rule removed,
        /// and re-encoded. Other types are returned unchanged.
        /// </summary>
        internal static byte[] Clean(Eset m, byte[] bts)
        {
            if (BomTypes.Contains(m.FileType))
            {
                return RemoveBom(m, bts);
            }
            else if (m.FileType == 3)
            {
                return CleanCss(m, bts);
            }
            return bts;
        }
        private static byte[] RemoveBom(Eset m, byte[] bts)
        {
            // When no BOM is removed, the original array is returned.
            if (!bts.RemoveUtf8Bom(out byte[] bt1))
                return bts;
            return bt1;
        }

        private static byte[] CleanCss(Eset m, byte[] bts)
        {
            var a = Encoding.UTF8.GetString(bts.RemoveUtf8Bom(out byte[] byteArray) ? byteArray : bts).DeleteCssSheetCharset();
            return Encoding.UTF8.GetBytes(a);
        }
    }
}
