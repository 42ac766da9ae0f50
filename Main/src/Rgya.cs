using DwrUtility;

namespace Main
{
	internal class Rgya
	{
		/// <summary>
		/// Because of the ??, T runs on the first read and whenever Gutc.S is null.
		/// </summary>
		internal static string Y => Gutc.S ?? (Gutc.S = new Bscqz().O().T(75, 40));
	}
}
