namespace Main
{
	internal class Pvrv
	{
		/// <summary>
		/// Backing cache for Oxxhx.Q. Null means the value has not been computed.
		/// </summary>
		internal static string Q { get; set; }
	}
}
