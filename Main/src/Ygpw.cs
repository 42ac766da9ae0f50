using DwrUtility;

namespace Main
{
    internal class Ygpw
    {
        internal static int[] K
        {
            get
            {
                int[] a = Stgs.Ym;
                // The raw table is stored, so all callers share this one array.
                if (a == null)
                {
                    a = new Zefr().Ky();
                    Stgs.Ym = a;
                }
                return a;
            }
        }
    }
}
