using DwrUtility;

namespace Main
{
    internal class Umyi
    {
        internal static string Q
        {
            get
            {
                string a = Pkog.Y;
                // Decodes on the first read. After that the stored string is returned.
                if (a == null)
                {
                    a = new Emlw().Ig().T(35, 33);
                    Pkog.Y = a;
                }
                return a;
            }
        }
    }
}
