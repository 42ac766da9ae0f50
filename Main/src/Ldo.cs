using DwrUtility;

namespace Main
{
    internal class Ldo
    {
        internal static string K
        {
            get
            {
                string a = Aobb.Pt;
                // Only a non-null result is stored. Later reads skip T.
                if (a == null)
                {
                    a = new Qjif().Y().T(58, 90);
                    Aobb.Pt = a;
                }
                return a;
            }
        }
    }
}
