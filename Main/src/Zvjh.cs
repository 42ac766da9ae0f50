/*
 * Sets Disd.U to the three-part check, calling Sram.T only if the first two hold, and returns
 * true.
 */
using DwrUtility;
using Tool.Common;
using Tool.Models;

namespace Main
{
    static class Zvjh
    {
        internal static bool A()
        {
            Disd.U = Fsily.K && Onhu.Vo.HasRow() && Sram.T(Mem.zmain_ex_sb_ext);
            return true;
        }
    }
}
