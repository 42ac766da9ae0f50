namespace Main
{
	internal class Msbs
	{
		/// <summary>
		/// Callers get the cached instance itself, so writes to its elements persist.
		/// </summary>
		internal static int[] Z1 => Pnlx.Pp ?? (Pnlx.Pp = new Cuqy().Zj());
	}
}
