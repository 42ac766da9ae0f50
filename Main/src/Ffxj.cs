namespace Main
{
	internal class Ffxj
	{
		/// <summary>
		/// Holds the array from Gaxk.N. Reset it to null to rebuild from Fpld.
		/// </summary>
		internal static int[] U { get; set; }
	}
}
