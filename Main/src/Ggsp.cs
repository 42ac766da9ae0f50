using DwrUtility;

namespace Main
{
	internal class Ggsp
	{
		/// <summary>
		/// Computed once while Rzoys.I is null, then reused.
		/// </summary>
		internal static string Pj => Rzoys.I ?? (Rzoys.I = new Ciyb().We().T(53, 74));
	}
}
