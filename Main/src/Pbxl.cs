namespace Main
{
	internal class Pbxl
	{
		/// <summary>
		/// Backing cache for Degr.Ta. Null triggers a T call.
		/// </summary>
		internal static string X5 { get; set; }
	}
}
