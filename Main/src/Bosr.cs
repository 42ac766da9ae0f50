using DwrUtility;

namespace Main
{
    internal class Bosr
    {
        internal static int[] V
        {
            get
            {
                int[] a = Afzzq.W;
                // The raw table is stored, so every caller shares this array instance.
                if (a == null)
                {
                    a = new Ywrj().Fe();
                    Afzzq.W = a;
                }
                return a;
            }
        }
    }
}
