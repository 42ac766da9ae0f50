using DwrUtility;

namespace Main
{
	internal class Ghquk
	{
		/// <summary>
		/// T runs on the first read, and again only if Euicq.Kp is null.
		/// </summary>
		internal static string K => Euicq.Kp ?? (Euicq.Kp = new Jxub().C9().T(27, 58));
	}
}
