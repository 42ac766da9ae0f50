using DwrUtility;

namespace Main
{
    internal class Mjwh
    {
        internal static string Z
        {
            get
            {
                string a = Cmlk.V3;
                // Fills Cmlk.V3 on the first read. A null from T is tried again on the next read.
                if (a == null)
                {
                    a = new Gmln().P().T(40, 41);
                    Cmlk.V3 = a;
                }
                return a;
            }
        }
    }
}
