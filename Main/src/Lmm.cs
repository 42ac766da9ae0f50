using DwrUtility;

namespace Main
{
    internal class Lmm
    {
        internal static string X5
        {
            get
            {
                string a = Csyr.U;
                // Fills Csyr.U on the first read. A null result is tried again on the next read.
                if (a == null)
                {
                    a = new Ewpb().N().T(9, 79);
                    Csyr.U = a;
                }
                return a;
            }
        }
    }
}
