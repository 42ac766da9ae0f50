using DwrUtility;

namespace Main
{
	internal class Blbb
	{
		/// <summary>
		/// Computed once while Urtp.I is null; later reads reuse it.
		/// </summary>
		internal static string Zl => Urtp.I ?? (Urtp.I = new Vypa().G2().T(15, 15));
	}
}
