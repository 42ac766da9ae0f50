/*
 * Passes the wizard page to Jjnec.Hf and returns its result.
 */
using System.Windows.Forms;
using static Tool.Common.Nz;

namespace Main
{
    static class Bnu
    {
        internal static bool A(WizardPage m)
        {
            return Jjnec.Hf(m);
        }
    }
}
