using DwrUtility;

namespace Main
{
    internal class Mlkmj
    {
        internal static string D3
        {
            get
            {
                string a = Fkiy.N;
                // Decodes once. After that the stored string is returned without calling T.
                if (a == null)
                {
                    a = new Bgmit().Ud().T(63, 74);
                    Fkiy.N = a;
                }
                return a;
            }
        }
    }
}
