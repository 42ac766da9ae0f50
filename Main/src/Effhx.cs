namespace Main
{
	internal class Effhx
	{
		/// <summary>
		/// Cache for Gyrf.D. It stays null after a parse failure.
		/// </summary>
		internal static int[] Uf { get; set; }
	}
}
