using DwrUtility;

namespace Main
{
    /// <summary>
    /// Cpsp
    /// </summary>
    internal class Cpsp
    {
        /// <summary>
        /// The first read fills Vgv.J; a value already set there is returned unchanged.
        /// </summary>
        internal static string B
        {
            get
            {
                return Vgv.J ?? (Vgv.J = new Aqgc().L().T(61, 36));
            }
        }
    }
}
