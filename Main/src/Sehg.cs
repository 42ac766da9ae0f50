using DwrUtility;

namespace Main
{
	internal class Sehg
	{
		/// <summary>
		/// Once Kanji.M0 is set, it is returned and T is not called again.
		/// </summary>
		internal static string I => Kanji.M0 ?? (Kanji.M0 = new Qqwg().Pn().T(81, 23));
	}
}
