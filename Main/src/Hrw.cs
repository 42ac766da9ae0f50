namespace Main
{
	internal class Hrw
	{
		/// <summary>
		/// Cache for Fcg.L. It stays null after a parse exception, so reads retry.
		/// </summary>
		internal static int[] G { get; set; }
	}
}
