using DwrUtility;

namespace Main
{
    /// <summary>
    /// Vpw
    /// </summary>
    internal class Vpw
    {
        /// <summary>
        /// The first read fills Cbmd.V; a value already set there is returned unchanged.
        /// </summary>
        internal static string U8
        {
            get
            {
                return Cbmd.V ?? (Cbmd.V = new Okhr().Vm().T(42, 53));
            }
        }
    }
}
