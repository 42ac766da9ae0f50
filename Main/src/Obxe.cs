namespace Main
{
	internal class Obxe
	{
		/// <summary>
		/// Cache for Ynyq.I. A null T result leaves it null, so the next read retries.
		/// </summary>
		internal static string M3 { get; set; }
	}
}
