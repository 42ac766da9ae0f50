namespace Main
{
	internal class Acfr
	{
		/// <summary>
		/// Backing cache for Wfywz.M4. Assigning it replaces the T result.
		/// </summary>
		internal static string G { get; set; }
	}
}
