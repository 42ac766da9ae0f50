using DwrUtility;

namespace Main
{
	internal class Oxxhx
	{
		/// <summary>
		/// Once Pvrv.Q is set, it is returned and T is not called again.
		/// </summary>
		internal static string Q => Pvrv.Q ?? (Pvrv.Q = new Tkho().Q().T(85, 66));
	}
}
