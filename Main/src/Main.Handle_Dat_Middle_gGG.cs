using DwrUtility;

namespace Main
{
    /// <summary>
    /// Hjzz
    /// </summary>
    internal class Hjzz
    {
        /// <summary>
        /// The first read fills Eiwlq.Y4; a value already set there is returned unchanged.
        /// </summary>
        internal static string S
        {
            get
            {
                return Eiwlq.Y4 ?? (Eiwlq.Y4 = new Gycf().Ey().T(29, 21));
            }
        }
    }
}
