using DwrUtility;

namespace Main
{
    internal class Pebzh
    {
        internal static string Ms
        {
            get
            {
                string a = Hjhk.Y;
                // Decodes once. After that the stored string is returned directly.
                if (a == null)
                {
                    a = new Bbch().Y().T(54, 40);
                    Hjhk.Y = a;
                }
                return a;
            }
        }
    }
}
