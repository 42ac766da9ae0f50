namespace Main
{
	internal class Ndme
	{
		/// <summary>
		/// Backing cache for Xnx.A. Null means the value is computed on the next read.
		/// </summary>
		internal static string M8 { get; set; }
	}
}
