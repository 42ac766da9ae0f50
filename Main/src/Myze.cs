namespace Main
{
	internal class Myze
	{
		/// <summary>
		/// Hands out the cached instance, so writes to its elements persist.
		/// </summary>
		internal static int[] A => Cpyjy.U ?? (Cpyjy.U = new Qrabu().V());
	}
}
