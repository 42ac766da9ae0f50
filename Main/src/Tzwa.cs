/*
 * Sets Dtiuw.Bj to the three-part check, calling Sram.T only if the first two hold, and returns
 * true.
 */
using DwrUtility;
using Tool.Common;
using Tool.Models;

namespace Main
{
    static class Tzwa
    {
        internal static bool A()
        {
            Dtiuw.Bj = Guokl.E && Hdc.L.HasRow() && Sram.T(Mem.zmain_dfproj_py);
            return true;
        }
    }
}
