namespace Main
{
	internal class Mdcx
	{
		/// <summary>
		/// Backing cache for Bzruh.Q. While it is null, the next read recomputes the value.
		/// </summary>
		internal static string V { get; set; }
	}
}
