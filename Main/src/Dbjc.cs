using DwrUtility;

namespace Main
{
	internal class Dbjc
	{
		/// <summary>
		/// Computed once; Zdc.H2 is then returned until it is reset to null.
		/// </summary>
		internal static string R => Zdc.H2 ?? (Zdc.H2 = new Mzj().R().T(9, 86));
	}
}
