namespace Main
{
	internal class Ijsg
	{
		/// <summary>
		/// Cache for Ztkh.Dc. It stays unassigned after a parse exception.
		/// </summary>
		internal static int[] Q { get; set; }
	}
}
