namespace Main
{
	internal class Avh
	{
		/// <summary>
		/// Cache for Naye.C. It is left unset if int.Parse throws, so the next read retries.
		/// </summary>
		internal static int[] Tg { get; set; }
	}
}
