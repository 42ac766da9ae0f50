using DwrUtility;

namespace Main
{
    internal class Roluu
    {
        internal static string W
        {
            get
            {
                string s;
                // Looks up Cjrk.Rk in Jvcw.U and returns null when T returns false. Nothing is
                // cached.
                return !Jvcw.U.T(Cjrk.Rk, out s) ? (string)null : s;
            }
        }
    }
}
