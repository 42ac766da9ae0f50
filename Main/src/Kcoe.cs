using DwrUtility;

namespace Main
{
	internal class Kcoe
	{
		/// <summary>
		/// Later reads return Lgu.Ql unchanged until something sets it back to null.
		/// </summary>
		internal static string Wu => Lgu.Ql ?? (Lgu.Ql = new Zlcl().O().T(91, 36));
	}
}
