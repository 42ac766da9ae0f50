using DwrUtility;

namespace Main
{
	internal class Qljv
	{
		/// <summary>
		/// The first T is Illx's method; the second is the extension method on int[].
		/// </summary>
		internal static string Qo => Iufg.D ?? (Iufg.D = new Illx().T().T(3, 65));
	}
}
