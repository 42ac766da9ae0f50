using DwrRestSharp;
using DwrUtility;
using System.Collections.Generic;
using System.Text;
using Tool.Common;
using Tool.Models;

namespace Main
{
    internal class Qzcom
    {
        private static HashSet<int> Hs { get; set; }

        /// <summary>
        /// Must run before A. Ettor.B calls it before handlers are attached. Later calls keep the
        /// existing set.
        /// </summary>
        internal static void I()
        {
            if (Hs != null) return;
            Hs = new HashSet<int>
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
        internal static byte[] A(Eset m, byte[] bts)
        {
            if (Hs.Contains(m.FileType))
            {
                return H(m, bts);
            }
            else if (m.FileType == 3)
            {
                return C(m, bts);
            }
            return bts;
        }
        private static byte[] H(Eset m, byte[] bts)
        {
            // When no BOM is removed, the original array is returned.
            if (!bts.RemoveUtf8Bom(out byte[] bt1))
                return bts;
            return bt1;
        }

        private static byte[] C(Eset m, byte[] bts)
        {
            var a = Encoding.UTF8.GetString(bts.RemoveUtf8Bom(out byte[] byteArray) ? byteArray : bts).DeleteCssSheetCharset();
            return Encoding.UTF8.GetBytes(a);
        }
    }
}
