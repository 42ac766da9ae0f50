namespace Main
{
	internal class Fyu
	{
		/// <summary>
		/// Cache for Qodl.Lg. It stays null if parsing throws.
		/// </summary>
		internal static int[] O { get; set; }
	}
}
