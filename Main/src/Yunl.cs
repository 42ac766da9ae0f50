using DwrUtility;

namespace Main
{
    /// <summary>
    /// Yunl
    /// </summary>
    internal class Yunl
    {
        /// <summary>
        /// The first read fills Gtxky.Is; a value already set there is returned unchanged.
        /// </summary>
        internal static string J
        {
            get
            {
                return Gtxky.Is ?? (Gtxky.Is = new Pnu().F().T(80, 39));
            }
        }
    }
}
