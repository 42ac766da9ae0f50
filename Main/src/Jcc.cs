using DwrUtility;

namespace Main
{
    /// <summary>
    /// Jcc
    /// </summary>
    internal class Jcc
    {
        /// <summary>
        /// The first read fills Kpi.Sc; a value already set there is returned unchanged.
        /// </summary>
        internal static string Mg
        {
            get
            {
                return Kpi.Sc ?? (Kpi.Sc = new Ens().I().T(72, 71));
            }
        }
    }
}
