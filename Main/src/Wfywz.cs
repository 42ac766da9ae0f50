using DwrUtility;

namespace Main
{
	internal class Wfywz
	{
		/// <summary>
		/// T runs only while Acfr.G is null.
		/// </summary>
		internal static string M4 => Acfr.G ?? (Acfr.G = new Trso().B().T(91, 52));
	}
}
