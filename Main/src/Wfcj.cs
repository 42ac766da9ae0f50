namespace Main
{
	internal class Wfcj
	{
		/// <summary>
		/// Cache for Ftpo.S. Writing null makes the next read call T again.
		/// </summary>
		internal static string Tq { get; set; }
	}
}
