using DwrUtility;

namespace Main
{
	internal class Jaqu
	{
		/// <summary>
		/// Computed once while Lfwd.Dr is null, then reused.
		/// </summary>
		internal static string X => Lfwd.Dr ?? (Lfwd.Dr = new Dtnz().Kk().T(37, 94));
	}
}
