using DwrUtility;

namespace Main
{
    internal class Wjyf
    {
        internal static string R
        {
            get
            {
                string s;
                // Looks up Wzmx.Wp in Fzyi.Oo and returns null when T returns false. Nothing is
                // cached.
                return !Fzyi.Oo.T(Wzmx.Wp, out s) ? (string)null : s;
            }
        }
    }
}
