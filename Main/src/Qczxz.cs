using DwrUtility;

namespace Main
{
    /// <summary>
    /// Qczxz
    /// </summary>
    internal class Qczxz
    {
        /// <summary>
        /// The first read fills Qsxl.N; a value already set there is returned unchanged.
        /// </summary>
        internal static string Q
        {
            get
            {
                return Qsxl.N ?? (Qsxl.N = new Hug().W().T(42, 50));
            }
        }
    }
}
