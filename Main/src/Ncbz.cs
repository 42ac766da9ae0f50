using DwrUtility;

namespace Main
{
    /// <summary>
    /// Ncbz
    /// </summary>
    internal class Ncbz
    {
        /// <summary>
        /// The first read fills Izb.V; a value already set there is returned unchanged.
        /// </summary>
        internal static string L
        {
            get
            {
                return Izb.V ?? (Izb.V = new Ziln().Ey().T(24, 66));
            }
        }
    }
}
