using DwrUtility;

namespace Main
{
    /// <summary>
    /// Npssv
    /// </summary>
    internal class Npssv
    {
        /// <summary>
        /// The first read fills Plt.M; a value already set there is returned unchanged.
        /// </summary>
        internal static string Y
        {
            get
            {
                return Plt.M ?? (Plt.M = new Zawo().M().T(74, 65));
            }
        }
    }
}
