namespace Main
{
	internal class Rzoys
	{
		/// <summary>
		/// Backing cache for Ggsp.Pj. Null triggers a T call.
		/// </summary>
		internal static string I { get; set; }
	}
}
