using DwrUtility;

namespace Main
{
    /// <summary>
    /// Dhefq
    /// </summary>
    internal class Dhefq
    {
        /// <summary>
        /// The first read fills Ymie.C; a value already set there is returned unchanged.
        /// </summary>
        internal static string Lp
        {
            get
            {
                return Ymie.C ?? (Ymie.C = new Tiss().Fw().T(98, 8));
            }
        }
    }
}
