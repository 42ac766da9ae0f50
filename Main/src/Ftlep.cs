using DwrUtility;

namespace Main
{
    internal class Ftlep
    {
        internal static string C
        {
            get
            {
                string s;
                // Looks up Pzxa.I in Bosr.V and returns null when T returns false. Nothing is
                // cached.
                return !Bosr.V.T(Pzxa.I, out s) ? (string)null : s;
            }
        }
    }
}
