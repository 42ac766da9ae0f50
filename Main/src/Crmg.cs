using DwrUtility;

namespace Main
{
    /// <summary>
    /// Crmg
    /// </summary>
    internal class Crmg
    {
        /// <summary>
        /// The first read fills Xkuuj.Tq; a value already set there is returned unchanged.
        /// </summary>
        internal static string Ek
        {
            get
            {
                return Xkuuj.Tq ?? (Xkuuj.Tq = new Toe().X().T(63, 95));
            }
        }
    }
}
