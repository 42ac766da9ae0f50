using DwrUtility;

namespace Main
{
	internal class Xnx
	{
		/// <summary>
		/// Ydyn is constructed only while Ndme.M8 is null.
		/// </summary>
		internal static string A => Ndme.M8 ?? (Ndme.M8 = new Ydyn().G().T(42, 92));
	}
}
