using DwrUtility;

namespace Main
{
    internal class Fbw
    {
        internal static string Q
        {
            get
            {
                string a = Peup.Sr;
                // Decodes once. Later reads return Peup.Sr without calling T.
                if (a == null)
                {
                    a = new Pcbo().Vx().T(92, 97);
                    Peup.Sr = a;
                }
                return a;
            }
        }
    }
}
