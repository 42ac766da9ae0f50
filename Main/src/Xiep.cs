using DwrUtility;

namespace Main
{
    internal class Xiep
    {
        internal static int[] Sa
        {
            get
            {
                int[] a = Lvve.Im;
                // The raw table is stored, so every caller shares this array instance.
                if (a == null)
                {
                    a = new Ngdg().Bg();
                    Lvve.Im = a;
                }
                return a;
            }
        }
    }
}
