using DwrUtility;

namespace Main
{
	internal class Ftpo
	{
		/// <summary>
		/// The first read stores the T result in Wfcj.Tq, and later reads reuse it.
		/// </summary>
		internal static string S => Wfcj.Tq ?? (Wfcj.Tq = new Yjct().Vv().T(32, 90));
	}
}
