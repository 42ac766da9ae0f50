/*
 * Sets Bhynu.B to the combined three-part check and always returns true.
 */
using DwrUtility;
using Tool.Common;
using Tool.Models;

namespace Main
{
    static class Hgyu
    {
        internal static bool A()
        {
            Bhynu.B = Fuzu.G && Udjo.V.HasRow() && Cuta.S8 >= Ns.Y;
            return true;
        }
    }
}
