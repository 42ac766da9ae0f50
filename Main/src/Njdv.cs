using DwrUtility;

namespace Main
{
    /// <summary>
    /// Njdv
    /// </summary>
    internal class Njdv
    {
        /// <summary>
        /// The first read fills Yomi.Fo; a value already set there is returned unchanged.
        /// </summary>
        internal static string W
        {
            get
            {
                return Yomi.Fo ?? (Yomi.Fo = new Brpnf().Cu().T(35, 59));
            }
        }
    }
}
