namespace Main
{
	internal class Mqwd
	{
		/// <summary>
		/// Holds the array from Bwao.La. Setting it to null rebuilds it from Csoa.
		/// </summary>
		internal static int[] Z { get; set; }
	}
}
