namespace Main
{
	internal class Pnlx
	{
		/// <summary>
		/// Holds the array Msbs.Z1 returns. Setting it to null rebuilds it from Cuqy.
		/// </summary>
		internal static int[] Pp { get; set; }
	}
}
