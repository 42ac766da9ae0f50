using DwrUtility;

namespace Main
{
    internal class Hzyk
    {
        internal static string Ox
        {
            get
            {
                string a = Wusx.I0;
                // Fills Wusx.I0 once. After that the stored string is returned.
                if (a == null)
                {
                    a = new Bhwi().G().T(96, 45);
                    Wusx.I0 = a;
                }
                return a;
            }
        }
    }
}
