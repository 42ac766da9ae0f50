namespace Main
{
	internal class Urtp
	{
		/// <summary>
		/// Cache for Blbb.Zl. Null forces a new T call.
		/// </summary>
		internal static string I { get; set; }
	}
}
