using DwrUtility;

namespace Main
{
	internal class Bzruh
	{
		/// <summary>
		/// T runs while Mdcx.V is null. If T returns null, the next read calls it again.
		/// </summary>
		internal static string Q => Mdcx.V ?? (Mdcx.V = new Bufj().Vc().T(25, 64));
	}
}
