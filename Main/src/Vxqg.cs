using DwrUtility;

namespace Main
{
	internal class Vxqg
	{
		/// <summary>
		/// T runs only while Dhpj.Zx is null.
		/// </summary>
		internal static string Ae => Dhpj.Zx ?? (Dhpj.Zx = new Hdzlq().Pk().T(54, 70));
	}
}
