namespace Main
{
	internal class Euicq
	{
		/// <summary>
		/// Cache for Ghquk.K. Writing null forces recomputation.
		/// </summary>
		internal static string Kp { get; set; }
	}
}
