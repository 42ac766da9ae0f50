using DwrUtility;

namespace Main
{
    internal class Fuhc
    {
        internal static int[] U
        {
            get
            {
                // The raw array is cached, so every caller receives the same instance.
                int[] a = Vtnz.T8;
                if (a == null)
                {
                    a = new Ulmx().Qt();
                    Vtnz.T8 = a;
                }
                return a;
            }
        }
    }
}
