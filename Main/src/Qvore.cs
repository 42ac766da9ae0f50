using DwrUtility;

namespace Main
{
    internal class Qvore
    {
        internal static string C
        {
            get
            {
                string s;
                // Looks up Oays.L1 in Norzd.Pa and returns null when T returns false. Nothing is
                // cached.
                return !Norzd.Pa.T(Oays.L1, out s) ? (string)null : s;
            }
        }
    }
}
