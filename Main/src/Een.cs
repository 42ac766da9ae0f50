using DwrUtility;

namespace Main
{
    /// <summary>
    /// Een
    /// </summary>
    internal class Een
    {
        /// <summary>
        /// The first read fills Wvwi.D; a value already set there is returned unchanged.
        /// </summary>
        internal static string Q
        {
            get
            {
                return Wvwi.D ?? (Wvwi.D = new Kanqw().V().T(69, 18));
            }
        }
    }
}
