using DwrUtility;

namespace Main
{
    /// <summary>
    /// Qrc
    /// </summary>
    internal class Qrc
    {
        /// <summary>
        /// The first read fills Ixgn.A; a value already set there is returned unchanged.
        /// </summary>
        internal static string Ff
        {
            get
            {
                return Ixgn.A ?? (Ixgn.A = new Ughf().W().T(85, 22));
            }
        }
    }
}
