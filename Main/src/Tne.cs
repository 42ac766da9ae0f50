using DwrUtility;

namespace Main
{
    internal class Tne
    {
        internal static string V2
        {
            get
            {
                string a = Ixno.O;
                // Decodes once. Later reads return Ixno.O without calling T.
                if (a == null)
                {
                    a = new Uxyj().A().T(64, 11);
                    Ixno.O = a;
                }
                return a;
            }
        }
    }
}
