namespace Main
{
	internal class Zdc
	{
		/// <summary>
		/// Cache for Dbjc.R. Null means T runs again on the next read.
		/// </summary>
		internal static string H2 { get; set; }
	}
}
