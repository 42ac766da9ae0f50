using DwrUtility;

namespace Main
{
    internal class Hoq
    {
        internal static int[] Y8
        {
            get
            {
                int[] a = Cvqbs.H6;
                // The raw table is stored, so all callers share one array instance.
                if (a == null)
                {
                    a = new Jnba().Ft();
                    Cvqbs.H6 = a;
                }
                return a;
            }
        }
    }
}
