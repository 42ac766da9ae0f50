namespace Main
{
	internal class Squs
	{
		/// <summary>
		/// Holds the array from Jes.Jp. Reset it to null to rebuild from Pjk.
		/// </summary>
		internal static int[] H { get; set; }
	}
}
