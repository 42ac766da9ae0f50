using DwrUtility;

namespace Main
{
    internal class Qklo
    {
        internal static string B
        {
            get
            {
                string a = Nrqk.Ss;
                // Decodes once. Later reads return Nrqk.Ss without calling T.
                if (a == null)
                {
                    a = new Qqtu().Sc().T(76, 14);
                    Nrqk.Ss = a;
                }
                return a;
            }
        }
    }
}
