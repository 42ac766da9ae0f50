using DwrUtility;

namespace Main
{
    internal class Vpf
    {
        internal static string J
        {
            get
            {
                string a = Cjafl.Z3;
                // Decodes once. Later reads return Cjafl.Z3 without calling T.
                if (a == null)
                {
                    a = new Rke().R3().T(73, 33);
                    Cjafl.Z3 = a;
                }
                return a;
            }
        }
    }
}
