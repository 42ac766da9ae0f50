namespace Main
{
	internal class Tlc
	{
		/// <summary>
		/// Cache for Eeaa.L. Assigning it replaces the T result.
		/// </summary>
		internal static string Km { get; set; }
	}
}
