using DwrUtility;

namespace Main
{
    internal class Bojha
    {
        internal static string Bu
        {
            get
            {
                string s;
                // Looks up Ieiv.O6 in Fuhc.U and returns null when T returns false. Nothing is
                // cached.
                return !Fuhc.U.T(Ieiv.O6, out s) ? (string)null : s;
            }
        }
    }
}
