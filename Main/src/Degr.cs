using DwrUtility;

namespace Main
{
	internal class Degr
	{
		/// <summary>
		/// Hprle is instantiated only while Pbxl.X5 is null.
		/// </summary>
		internal static string Ta => Pbxl.X5 ?? (Pbxl.X5 = new Hprle().Q().T(80, 79));
	}
}
