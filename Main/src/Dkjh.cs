using DwrUtility;

namespace Main
{
    /// <summary>
    /// Dkjh
    /// </summary>
    internal class Dkjh
    {
        /// <summary>
        /// The first read fills Oeyr.J; a value already set there is returned unchanged.
        /// </summary>
        internal static string Cr
        {
            get
            {
                return Oeyr.J ?? (Oeyr.J = new Irts().U().T(65, 76));
            }
        }
    }
}
