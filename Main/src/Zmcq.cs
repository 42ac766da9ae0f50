namespace Main
{
	internal class Zmcq
	{
		/// <summary>
		/// Cache for Gncv.V. It stays null if int.Parse throws.
		/// </summary>
		internal static int[] Qr { get; set; }
	}
}
