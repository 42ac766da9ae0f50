/*
 * Sets Tqxi.V1 to the three-part check, calling Sram.T only if the first two hold, and returns
 * true.
 */
using DwrUtility;
using Tool.Common;
using Tool.Models;

namespace Main
{
    static class Xrxq
    {
        internal static bool A()
        {
            Tqxi.V1 = Lpx.Zy && Qlkp.P.HasRow() && Sram.T(Mem.zmain_sl_tgov);
            return true;
        }
    }
}
