using DwrUtility;

namespace Main
{
    internal class Frkg
    {
        internal static string G
        {
            get
            {
                string a = Uswd.Hy;
                // Fills Uswd.Hy once. After that the stored string is returned.
                if (a == null)
                {
                    a = new Tfmc().L().T(38, 72);
                    Uswd.Hy = a;
                }
                return a;
            }
        }
    }
}
