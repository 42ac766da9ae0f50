using DwrUtility;

namespace Main
{
    internal class Gjd
    {
        internal static string T
        {
            get
            {
                string a = Orsm.M;
                // Decodes once. A null result from T is not cached.
                if (a == null)
                {
                    a = new Cjys().Ct().T(28, 3);
                    Orsm.M = a;
                }
                return a;
            }
        }
    }
}
