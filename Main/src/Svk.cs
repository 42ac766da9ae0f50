using DwrUtility;

namespace Main
{
    /// <summary>
    /// Svk
    /// </summary>
    internal class Svk
    {
        /// <summary>
        /// The first read fills Eizm.P; a value already set there is returned unchanged.
        /// </summary>
        internal static string O
        {
            get
            {
                return Eizm.P ?? (Eizm.P = new Fxfs().M().T(56, 35));
            }
        }
    }
}
