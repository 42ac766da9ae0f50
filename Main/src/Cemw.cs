using DwrUtility;

namespace Main
{
	internal class Cemw
	{
		/// <summary>
		/// T runs only while Uaweg.Fi is null, and a null result is retried on the next read.
		/// </summary>
		internal static string T => Uaweg.Fi ?? (Uaweg.Fi = new Hemm().J().T(94, 59));
	}
}
