using DwrUtility;

namespace Main
{
    /// <summary>
    /// Pfou
    /// </summary>
    internal class Pfou
    {
        /// <summary>
        /// The first read fills Gzuv.N; a value already set there is returned unchanged.
        /// </summary>
        internal static string L
        {
            get
            {
                return Gzuv.N ?? (Gzuv.N = new Umhk().Z6().T(86, 84));
            }
        }
    }
}
