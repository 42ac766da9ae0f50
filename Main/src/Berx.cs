using DwrUtility;

namespace Main
{
    internal class Berx
    {
        internal static string Td
        {
            get
            {
                string a = Wjcq.S;
                // Decodes once. After that Wjcq.S is returned without calling T.
                if (a == null)
                {
                    a = new Himt().Q().T(22, 15);
                    Wjcq.S = a;
                }
                return a;
            }
        }
    }
}
