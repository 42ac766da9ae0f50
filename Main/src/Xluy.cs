using DwrUtility;

namespace Main
{
    internal class Xluy
    {
        internal static string I
        {
            get
            {
                string a = Iqflp.Gm;
                // Decodes once. Later reads return Iqflp.Gm without calling T.
                if (a == null)
                {
                    a = new Whg().Oh().T(62, 59);
                    Iqflp.Gm = a;
                }
                return a;
            }
        }
    }
}
