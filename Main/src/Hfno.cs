namespace Main
{
	internal class Hfno
	{
		/// <summary>
		/// Cache for Qcsxt.Od. Null forces a new T call.
		/// </summary>
		internal static string W { get; set; }
	}
}
