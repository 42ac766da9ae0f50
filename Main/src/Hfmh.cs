using DwrUtility;

namespace Main
{
    internal class Hfmh
    {
        internal static string Ya
        {
            get
            {
                string a = Dzrw.Qf;
                // Decodes once. Later reads return Dzrw.Qf without calling T.
                if (a == null)
                {
                    a = new Febo().Oi().T(71, 34);
                    Dzrw.Qf = a;
                }
                return a;
            }
        }
    }
}
