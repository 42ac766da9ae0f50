using DwrUtility;

namespace Main
{
    /// <summary>
    /// Gqma
    /// </summary>
    internal class Gqma
    {
        /// <summary>
        /// The first read fills Rxby.X3; a value already set there is returned unchanged.
        /// </summary>
        internal static string E
        {
            get
            {
                return Rxby.X3 ?? (Rxby.X3 = new Heya().Ej().T(18, 24));
            }
        }
    }
}
