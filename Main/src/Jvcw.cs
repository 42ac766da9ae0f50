using DwrUtility;

namespace Main
{
    internal class Jvcw
    {
        internal static int[] U
        {
            get
            {
                int[] a = Vrdhc.T;
                // The raw table is stored, so all callers share one array instance.
                if (a == null)
                {
                    a = new Qscyj().V();
                    Vrdhc.T = a;
                }
                return a;
            }
        }
    }
}
