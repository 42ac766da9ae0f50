namespace Main
{
	internal class Bica
	{
		/// <summary>
		/// Cache for Stsa.Q. It stays null after a parse failure, so later reads retry.
		/// </summary>
		internal static int[] L { get; set; }
	}
}
