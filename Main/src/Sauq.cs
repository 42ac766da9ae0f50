using DwrUtility;

namespace Main
{
    /// <summary>
    /// Sauq
    /// </summary>
    internal class Sauq
    {
        /// <summary>
        /// The first read fills Smfyu.Ja; a value already set there is returned unchanged.
        /// </summary>
        internal static string Lv
        {
            get
            {
                return Smfyu.Ja ?? (Smfyu.Ja = new Kis().Q().T(12, 66));
            }
        }
    }
}
