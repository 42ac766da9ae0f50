using DwrUtility;

namespace Main
{
	internal class Qcsxt
	{
		/// <summary>
		/// The first read stores the T result in Hfno.W, and later reads reuse it.
		/// </summary>
		internal static string Od => Hfno.W ?? (Hfno.W = new Idww().A3().T(51, 37));
	}
}
