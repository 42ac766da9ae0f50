using DwrUtility;

namespace Main
{
    internal class Bgrt
    {
        internal static string U
        {
            get
            {
                string a = Slgg.Z;
                // A null result from T is not stored, so it is tried again on the next read.
                if (a == null)
                {
                    a = new Ehohw().Jr().T(86, 19);
                    Slgg.Z = a;
                }
                return a;
            }
        }
    }
}
