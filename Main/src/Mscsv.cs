namespace Main
{
	internal class Mscsv
	{
		/// <summary>
		/// Holds the array Tuzt.N hands out. Set it to null to rebuild the array.
		/// </summary>
		internal static int[] C { get; set; }
	}
}
