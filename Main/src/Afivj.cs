using DwrUtility;

namespace Main
{
    internal class Afivj
    {
        internal static string L
        {
            get
            {
                string a = Igwe.T;
                // Decodes once. Later reads return Igwe.T without calling T.
                if (a == null)
                {
                    a = new Cliyk().A().T(4, 65);
                    Igwe.T = a;
                }
                return a;
            }
        }
    }
}
