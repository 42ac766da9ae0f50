using DwrUtility;

namespace Main
{
    internal class Ovqv
    {
        internal static string A0
        {
            get
            {
                string s;
                // Looks up Tossb.Xq in Ygpw.K and returns null when T returns false. Nothing is
                // cached.
                return !Ygpw.K.T(Tossb.Xq, out s) ? (string)null : s;
            }
        }
    }
}
