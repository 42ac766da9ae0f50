using DwrUtility;

namespace Main
{
	internal class Wwln
	{
		/// <summary>
		/// The first read stores the T result in Aybe.C7, and later reads reuse it.
		/// </summary>
		internal static string On => Aybe.C7 ?? (Aybe.C7 = new Abwp().Zf().T(44, 98));
	}
}
