using DwrUtility;

namespace Main
{
    internal class Ftzw
    {
        internal static string Bs
        {
            get
            {
                string a = Okwct.Ev;
                // Fills Okwct.Ev once. After that the stored string is returned.
                if (a == null)
                {
                    a = new Pcse().Z().T(13, 73);
                    Okwct.Ev = a;
                }
                return a;
            }
        }
    }
}
