using DwrUtility;

namespace Main
{
    /// <summary>
    /// Owm
    /// </summary>
    internal class Owm
    {
        /// <summary>
        /// The first read fills Mcny.Ys; a value already set there is returned unchanged.
        /// </summary>
        internal static string Wl
        {
            get
            {
                return Mcny.Ys ?? (Mcny.Ys = new Bkwz().M5().T(17, 75));
            }
        }
    }
}
