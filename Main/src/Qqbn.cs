using DwrUtility;

namespace Main
{
    /// <summary>
    /// Qqbn
    /// </summary>
    internal class Qqbn
    {
        /// <summary>
        /// The first read fills Ovfc.Wc; a value already set there is returned unchanged.
        /// </summary>
        internal static string Zp
        {
            get
            {
                return Ovfc.Wc ?? (Ovfc.Wc = new Xdmf().C().T(84, 24));
            }
        }
    }
}
