namespace Main
{
	internal class Hof
	{
		/// <summary>
		/// Backing cache for Dqvj.F. Null means the value has not been computed yet.
		/// </summary>
		internal static string Re { get; set; }
	}
}
