using DwrUtility;

namespace Main
{
    /// <summary>
    /// Csgv
    /// </summary>
    internal class Csgv
    {
        /// <summary>
        /// The first read fills Atoq.W; a value already set there is returned unchanged.
        /// </summary>
        internal static string Tb
        {
            get
            {
                return Atoq.W ?? (Atoq.W = new Jfc().Zk().T(65, 20));
            }
        }
    }
}
