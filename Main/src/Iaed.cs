namespace Main
{
	internal class Iaed
	{
		/// <summary>
		/// Backing cache for Fqpf.K5. Null means the value has not been computed yet.
		/// </summary>
		internal static string B { get; set; }
	}
}
