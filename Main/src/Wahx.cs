namespace Main
{
	internal class Wahx
	{
		/// <summary>
		/// Backing cache for Nwvkx.L. Writing null forces recomputation.
		/// </summary>
		internal static string Ql { get; set; }
	}
}
