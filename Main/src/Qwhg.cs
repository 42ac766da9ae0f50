using DwrUtility;

namespace Main
{
	internal class Qwhg
	{
		/// <summary>
		/// After the first non-null result, Fblt is no longer instantiated.
		/// </summary>
		internal static string Ch => Ikbyp.Z ?? (Ikbyp.Z = new Fblt().Fy().T(86, 73));
	}
}
