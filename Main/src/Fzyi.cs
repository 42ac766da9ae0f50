using DwrUtility;

namespace Main
{
    internal class Fzyi
    {
        internal static int[] Oo
        {
            get
            {
                int[] a = Knev.A0;
                // The raw table is stored, so all callers share one array instance.
                if (a == null)
                {
                    a = new Cnpq().F();
                    Knev.A0 = a;
                }
                return a;
            }
        }
    }
}
