using DwrUtility;

namespace Main
{
	internal class Fqpf
	{
		/// <summary>
		/// Jrfct is constructed only while Iaed.B is null.
		/// </summary>
		internal static string K5 => Iaed.B ?? (Iaed.B = new Jrfct().Kj().T(94, 85));
	}
}
