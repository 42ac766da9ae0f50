using DwrUtility;

namespace Main
{
	internal class Eeaa
	{
		/// <summary>
		/// The first read stores the T result in Tlc.Km, and later reads reuse it.
		/// </summary>
		internal static string L => Tlc.Km ?? (Tlc.Km = new Zkkl().Un().T(4, 53));
	}
}
