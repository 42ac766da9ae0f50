using DwrUtility;

namespace Main
{
    internal class Ptqn
    {
        internal static string N
        {
            get
            {
                string a = Nxpe.Z;
                // Fills Nxpe.Z once. A null from T is tried again on the next read.
                if (a == null)
                {
                    a = new Utk().A().T(6, 25);
                    Nxpe.Z = a;
                }
                return a;
            }
        }
    }
}
