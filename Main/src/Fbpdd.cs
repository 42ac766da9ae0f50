using DwrUtility;

namespace Main
{
    /// <summary>
    /// Fbpdd
    /// </summary>
    internal class Fbpdd
    {
        /// <summary>
        /// The first read fills Cdkn.N; a value already set there is returned unchanged.
        /// </summary>
        internal static string D0
        {
            get
            {
                return Cdkn.N ?? (Cdkn.N = new Yohr().Tj().T(33, 36));
            }
        }
    }
}
