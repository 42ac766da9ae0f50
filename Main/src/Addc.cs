namespace Main
{
	internal class Addc
	{
		/// <summary>
		/// Holds the array from Tjwa.W4. Setting it to null rebuilds it from Nusz.
		/// </summary>
		internal static int[] A { get; set; }
	}
}
