/*
 * Calls Wkig.Z5, then Rne.Ju on the form, and returns true.
 */
using Tool.Common;
using Tool.Models;

namespace Main
{
    static class Mfu
    {
        internal static bool Z(MainForm a)
        {
            Wkig.Z5(a);
            Rne.Ju(a);
            return true;
        }
    }
}
