using DwrUtility;

namespace Main
{
    internal class Knwe
    {
        internal static int[] O
        {
            get
            {
                int[] a = Tasz.B;
                // The raw table is stored, so every caller shares this array instance.
                if (a == null)
                {
                    a = new Iori().P3();
                    Tasz.B = a;
                }
                return a;
            }
        }
    }
}
