using DwrUtility;

namespace Main
{
    /// <summary>
    /// Ryb
    /// </summary>
    internal class Ryb
    {
        /// <summary>
        /// The first read fills Qtyn.T1; a value already set there is returned unchanged.
        /// </summary>
        internal static string Oq
        {
            get
            {
                return Qtyn.T1 ?? (Qtyn.T1 = new Qlc().B().T(48, 98));
            }
        }
    }
}
