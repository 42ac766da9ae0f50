namespace Main
{
	internal class Kanji
	{
		/// <summary>
		/// Backing cache for Sehg.I. Null means the value has not been computed yet.
		/// </summary>
		internal static string M0 { get; set; }
	}
}
