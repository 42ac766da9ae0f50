namespace Main
{
	internal class Ikbyp
	{
		/// <summary>
		/// Backing cache for Qwhg.Ch. Null triggers the T call on the next read.
		/// </summary>
		internal static string Z { get; set; }
	}
}
