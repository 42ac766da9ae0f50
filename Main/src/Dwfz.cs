using DwrUtility;

namespace Main
{
    internal class Dwfz
    {
        internal static string C
        {
            get
            {
                string s;
                // Looks up Kslom.Qi in Xiep.Sa and returns null when T returns false. Nothing is
                // cached.
                return !Xiep.Sa.T(Kslom.Qi, out s) ? (string)null : s;
            }
        }
    }
}
