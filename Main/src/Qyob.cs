using DwrUtility;

namespace Main
{
    internal class Qyob
    {
        internal static string T
        {
            get
            {
                string s;
                // Looks up Aonq.P in Hoq.Y8 and returns null when T returns false. Nothing is
                // cached.
                return !Hoq.Y8.T(Aonq.P, out s) ? (string)null : s;
            }
        }
    }
}
