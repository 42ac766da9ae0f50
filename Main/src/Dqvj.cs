using DwrUtility;

namespace Main
{
	internal class Dqvj
	{
		/// <summary>
		/// Calls T only while Hof.Re is null, then returns the stored string.
		/// </summary>
		internal static string F => Hof.Re ?? (Hof.Re = new Zzfd().Mj().T(31, 36));
	}
}
