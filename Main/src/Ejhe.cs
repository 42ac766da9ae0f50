using DwrUtility;

namespace Main
{
    /// <summary>
    /// Ejhe
    /// </summary>
    internal class Ejhe
    {
        /// <summary>
        /// The first read fills Pwbz.M7; a value already set there is returned unchanged.
        /// </summary>
        internal static string R
        {
            get
            {
                return Pwbz.M7 ?? (Pwbz.M7 = new Gcl().R2().T(9, 25));
            }
        }
    }
}
