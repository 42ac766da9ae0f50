using DwrUtility;

namespace Main
{
    internal class Gehi
    {
        internal static string L
        {
            get
            {
                string a = Jqlq.I;
                // Decodes once. A null from T is not stored and is tried again.
                if (a == null)
                {
                    a = new Mdwd().Du().T(35, 41);
                    Jqlq.I = a;
                }
                return a;
            }
        }
    }
}
