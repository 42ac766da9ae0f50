namespace Main
{
	internal class Lfwd
	{
		/// <summary>
		/// Cache for Jaqu.X. Null means T runs on the next read.
		/// </summary>
		internal static string Dr { get; set; }
	}
}
