using DwrUtility;

namespace Main
{
    internal class Ptn
    {
        internal static string V
        {
            get
            {
                string s;
                // Looks up Ivgil.Ad in Xgmqt.L6 through T and returns null when T returns false.
                // Nothing is cached.
                return !Xgmqt.L6.T(Ivgil.Ad, out s) ? (string)null : s;
            }
        }
    }
}
