namespace Main
{
	internal class Chca
	{
		/// <summary>
		/// Holds the array from Ocew.W. Reset it to null to rebuild from Wvav.
		/// </summary>
		internal static int[] T { get; set; }
	}
}
