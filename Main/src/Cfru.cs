using DwrUtility;

namespace Main
{
    /// <summary>
    /// Cfru
    /// </summary>
    internal class Cfru
    {
        /// <summary>
        /// The first read fills Kjn.T7; a value already set there is returned unchanged.
        /// </summary>
        internal static string Nx
        {
            get
            {
                return Kjn.T7 ?? (Kjn.T7 = new Mbsjx().W5().T(86, 29));
            }
        }
    }
}
