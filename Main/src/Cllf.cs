using DwrUtility;

namespace Main
{
    internal class Cllf
    {
        internal static string P
        {
            get
            {
                string a = Hell.Gh;
                // Decodes once. A null from T is not stored and is tried again.
                if (a == null)
                {
                    a = new Hljgf().Gx().T(47, 71);
                    Hell.Gh = a;
                }
                return a;
            }
        }
    }
}
