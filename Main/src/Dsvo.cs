namespace Main
{
	internal class Dsvo
	{
		/// <summary>
		/// Cache for Emf.C. It stays null if parsing throws, so the next read retries.
		/// </summary>
		internal static int[] B { get; set; }
	}
}
