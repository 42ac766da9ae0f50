using DwrUtility;

namespace Main
{
    /// <summary>
    /// Xvmg
    /// </summary>
    internal class Xvmg
    {
        /// <summary>
        /// The first read fills Icolr.Q; a value already set there is returned unchanged.
        /// </summary>
        internal static string U
        {
            get
            {
                return Icolr.Q ?? (Icolr.Q = new Gdvk().Px().T(28, 6));
            }
        }
    }
}
