using DwrUtility;

namespace Main
{
	internal class Ynyq
	{
		/// <summary>
		/// The assignment inside ?? stores the T result and returns it in one step.
		/// </summary>
		internal static string I => Obxe.M3 ?? (Obxe.M3 = new Ravy().F().T(80, 16));
	}
}
