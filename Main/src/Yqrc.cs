using DwrUtility;

namespace Main
{
    /// <summary>
    /// Yqrc
    /// </summary>
    internal class Yqrc
    {
        /// <summary>
        /// The first read fills Pumx.Fu; a value already set there is returned unchanged.
        /// </summary>
        internal static string R
        {
            get
            {
                return Pumx.Fu ?? (Pumx.Fu = new Ttfi().U9().T(36, 41));
            }
        }
    }
}
