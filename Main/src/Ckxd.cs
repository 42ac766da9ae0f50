using DwrUtility;

namespace Main
{
    internal class Ckxd
    {
        internal static string Hn
        {
            get
            {
                string a = Yitx.N;
                // Decodes once. A null from T is not stored and is tried again.
                if (a == null)
                {
                    a = new Swyo().Q8().T(57, 93);
                    Yitx.N = a;
                }
                return a;
            }
        }
    }
}
