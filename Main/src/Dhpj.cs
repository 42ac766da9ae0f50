namespace Main
{
	internal class Dhpj
	{
		/// <summary>
		/// Backing cache for Vxqg.Ae. Null means the value is computed on the next read.
		/// </summary>
		internal static string Zx { get; set; }
	}
}
