namespace Main
{
	internal class Cpyjy
	{
		/// <summary>
		/// Holds the array from Myze.A. Setting it to null rebuilds it from Qrabu.
		/// </summary>
		internal static int[] U { get; set; }
	}
}
