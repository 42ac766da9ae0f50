using DwrUtility;

namespace Main
{
    internal class Ljff
    {
        internal static string P
        {
            get
            {
                string s;
                // Looks up Drd.M in Knwe.O and returns null when T returns false. Nothing is
                // cached.
                return !Knwe.O.T(Drd.M, out s) ? (string)null : s;
            }
        }
    }
}
