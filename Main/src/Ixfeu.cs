using DwrUtility;

namespace Main
{
    internal class Ixfeu
    {
        internal static string Q
        {
            get
            {
                string a = Wogf.Gi;
                // Decodes once. A null from T is not stored and is tried again.
                if (a == null)
                {
                    a = new Engqv().P().T(3, 27);
                    Wogf.Gi = a;
                }
                return a;
            }
        }
    }
}
