using DwrUtility;

namespace Main
{
    internal class Fbpq
    {
        internal static string M
        {
            get
            {
                string a = Yhhz.Fx;
                // Decodes once. Later reads return Yhhz.Fx without calling T.
                if (a == null)
                {
                    a = new Tyby().X().T(20, 25);
                    Yhhz.Fx = a;
                }
                return a;
            }
        }
    }
}
