using DwrUtility;

namespace Main
{
    internal class Mvg
    {
        internal static string Jw
        {
            get
            {
                string a = Tdrcm.H8;
                // Decodes once. Later reads return Tdrcm.H8 without calling T.
                if (a == null)
                {
                    a = new Nsbz().A4().T(33, 56);
                    Tdrcm.H8 = a;
                }
                return a;
            }
        }
    }
}
