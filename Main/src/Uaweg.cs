namespace Main
{
	internal class Uaweg
	{
		/// <summary>
		/// Backing cache for Cemw.T. Null forces a T call on the next read.
		/// </summary>
		internal static string Fi { get; set; }
	}
}
