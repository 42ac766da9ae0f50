namespace Main
{
	internal class Gutc
	{
		/// <summary>
		/// Backing cache for Rgya.Y. Null forces recomputation on the next read.
		/// </summary>
		internal static string S { get; set; }
	}
}
