using DwrUtility;

namespace Main
{
    /// <summary>
    /// Quzf
    /// </summary>
    internal class Quzf
    {
        /// <summary>
        /// The first read fills Gklh.I; a value already set there is returned unchanged.
        /// </summary>
        internal static string Hy
        {
            get
            {
                return Gklh.I ?? (Gklh.I = new Nauvn().Pe().T(43, 35));
            }
        }
    }
}
