using DwrUtility;

namespace Main
{
    internal class Xgmqt
    {
        internal static int[] L6
        {
            get
            {
                int[] a = Hwlj.O;
                // The raw table itself is stored, so every caller shares and can change one array.
                if (a == null)
                {
                    a = new Xlzu().R();
                    Hwlj.O = a;
                }
                return a;
            }
        }
    }
}
