using DwrUtility;

namespace Main
{
    /// <summary>
    /// Dxnz
    /// </summary>
    internal class Dxnz
    {
        /// <summary>
        /// The first read fills Vbhph.G; a value already set there is returned unchanged.
        /// </summary>
        internal static string I
        {
            get
            {
                return Vbhph.G ?? (Vbhph.G = new Kxme().Z5().T(84, 82));
            }
        }
    }
}
