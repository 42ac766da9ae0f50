using DwrUtility;

namespace Main
{
    /// <summary>
    /// Bdj
    /// </summary>
    internal class Bdj
    {
        /// <summary>
        /// The first read fills Kmjs.U; a value already set there is returned unchanged.
        /// </summary>
        internal static string A
        {
            get
            {
                return Kmjs.U ?? (Kmjs.U = new Ocq().Ef().T(95, 17));
            }
        }
    }
}
